/*
 * Concrete shape for the OR operator. It draws the OrShape image and sets up six input pins down
 * the left edge and one output pin at the middle of the right edge.
 */
using DevExpress.Utils;
using DevExpress.XtraDiagram;
using EkipConnect.Helpers;
using EkipConnect.Models.CustomLogic;
using System.Collections.Generic;
using System.Drawing;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class OrShape : OperatorShape
    {
        #region Ctor

        public OrShape(Operator _operator) : base(_operator)
        {
            initShape();
        }

        #endregion

        #region Private Methods

        private void initShape()
        {
            ConnectionPoints = newConnectionPoints();
            this.Image = Helpers.ImageHelper.GetImageFromResources("Tools.CustomLogic.OrShape.png");
        }

        private PointCollection newConnectionPoints()
        {
            // The inputs sit at 2/9 through 7/9 of the height, with the first at 2 * 0.111, about
            // 0.22, which leaves a margin above and below.
            _inputPoints = new PointFloat[]
            {
                new PointFloat(0f, 2 * _deltay),
                new PointFloat(0f, 3 * _deltay),
                new PointFloat(0f, 4 * _deltay),
                new PointFloat(0f, 5 * _deltay),
                new PointFloat(0f, 6 * _deltay),
                new PointFloat(0f, 7 * _deltay)
            };
            _outputPoint = new PointFloat(1f, 0.5f);

            return new PointCollection(new List<PointFloat>(_inputPoints) { _outputPoint });
        }

        #endregion
    }
}
