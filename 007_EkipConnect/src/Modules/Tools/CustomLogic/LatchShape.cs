/*
 * Diagram shape for a latch operator. It has two inputs on the left edge, at the top and bottom
 * positions (2/9 and 7/9) used by the six-input AND shape, and one output at the middle of the
 * right edge.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.CustomLogic;
using DevExpress.Utils;
using DevExpress.XtraDiagram;
using System.Collections.Generic;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class LatchShape : OperatorShape
    {
        public LatchShape(Operator _operator)
            : base(_operator)
        {
            initShape();
        }
        private void initShape()
        {
            ConnectionPoints = newConnectionPoints();
            Image = ImageHelper.GetImageFromResources("Tools.CustomLogic.LatchShape.png");
        }

        private PointCollection newConnectionPoints()
        {
            // Only two inputs are created. They are spread to the outer positions, so the two
            // links stay well apart.
            _inputPoints = new PointFloat[2];
            _inputPoints[0] = new PointFloat(0, (float)((double)2 / 9));
            _inputPoints[1] = new PointFloat(0, (float)((double)7 / 9));
            _outputPoint = new PointFloat(1, 0.5f);

            // The output is appended after the inputs, at index 2.
            var result = new PointCollection(new List<PointFloat>(_inputPoints) { _outputPoint });
            return result;

        }
    }
}
