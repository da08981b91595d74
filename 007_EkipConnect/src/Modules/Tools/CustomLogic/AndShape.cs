/*
 * Diagram shape for an AND operator. It sets six input connection points evenly down the left
 * edge, one output point at the middle of the right edge, and an image loaded from resources.
 */
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraDiagram;

using EkipConnect.Helpers;
using EkipConnect.Models.CustomLogic;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class AndShape : OperatorShape
    {
        public AndShape(Operator _operator)
            : base(_operator)
        {
            initShape();
        }

        #region Private methods...

        private void initShape()
        {
            ConnectionPoints = newConnectionPoints();
            Image = ImageHelper.GetImageFromResources("Tools.CustomLogic.AndShape.png");
        }

        private PointCollection newConnectionPoints()
        {
            _inputPoints = new PointFloat[6];

            // Inputs run from y = 2/9 to 7/9 in steps of 1/9. The double cast matters because
            // integer 2 / 9 would be 0, which would stack every input at the top.
            _inputPoints[0] = new PointFloat(0, (float)((double)2 / 9));
            _inputPoints[1] = new PointFloat(0, (float)((double)3 / 9));
            _inputPoints[2] = new PointFloat(0, (float)((double)4 / 9));
            _inputPoints[3] = new PointFloat(0, (float)((double)5 / 9));
            _inputPoints[4] = new PointFloat(0, (float)((double)6 / 9));
            _inputPoints[5] = new PointFloat(0, (float)((double)7 / 9));
            _outputPoint = new PointFloat(1, 0.5f);

            // Inputs are added first, so the output ends up last, at index 6.
            var result = new PointCollection(new List<PointFloat>(_inputPoints) { _outputPoint });
            return result;
        }
        #endregion
    }
}
