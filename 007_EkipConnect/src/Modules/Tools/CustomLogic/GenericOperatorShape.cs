using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraDiagram;
using EkipConnect.Models.CustomLogic;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// Operator shape for an operator with no drawing of its own: the operator name in a box, its
    /// inputs spread evenly on the left edge and its output in the middle of the right edge.
    /// </summary>
    public class GenericOperatorShape : OperatorShape
    {
        public GenericOperatorShape(Operator _operator) : base(_operator)
        {
            initShape();
        }

        #region Private methods

        private void initShape()
        {
            ConnectionPoints = newConnectionPoints();
        }

        /// <summary>
        /// With three inputs they sit at 1/4, 2/4 and 3/4 of the height; connection point index i is
        /// input i and the last index is the output.
        /// </summary>
        private PointCollection newConnectionPoints()
        {
            int count = __operator.InputPins.Count;
            _inputPoints = Enumerable.Range(1, count).Select(i => new PointFloat(0f, (float)i / (count + 1))).ToArray();
            _outputPoint = new PointFloat(1f, 0.5f);

            return new PointCollection(new List<PointFloat>(_inputPoints) { _outputPoint });
        }

        #endregion
    }
}
