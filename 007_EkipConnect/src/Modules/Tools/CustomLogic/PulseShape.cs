/*
 * Shape for the Pulse operator, with one input pin, one output pin and the PulseShape image. Its
 * caption shows the pulse duration in milliseconds, taken from the operator's first property.
 * updateShape rebuilds that caption, so a Refresh after a property change, as Clone does, shows
 * the new time.
 */
using DevExpress.Utils;
using DevExpress.XtraDiagram;
using EkipConnect.Helpers;
using EkipConnect.Models.CustomLogic;
using System.Collections.Generic;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class PulseShape : OperatorShape
    {
        #region Ctor

        public PulseShape(Operator _operator) : base(_operator)
        {
            initShape();
        }

        #endregion

        #region Private Methods

        private void initShape()
        {
            Content = getContent();
            ConnectionPoints = newConnectionPoints();
            this.Image = Helpers.ImageHelper.GetImageFromResources("Tools.CustomLogic.PulseShape.png");
        }

        private PointCollection newConnectionPoints()
        {
            // The single input sits at 2/9 of the height, about 0.22, the same place as the first
            // OR input.
            _inputPoints = new PointFloat[]
            {
                new PointFloat(0f, 1 * _deltay * 2),
            };
            _outputPoint = new PointFloat(1f, 0.5f);

            return new PointCollection(new List<PointFloat>(_inputPoints) { _outputPoint });
        }

        private string getContent()
        {
            string content = __operator.Name;

            // With no value the caption is just the name; with 500 it reads "Pulse" and then "500
            // ms" on the next line.
            if (__operator.Properties[0].Value != null)
            {
                content += System.Environment.NewLine + string.Format("{0} ms", __operator.Properties[0].Value);
            }

            return content;
        }

        protected override void updateShape()
        {
            Content = getContent();
        }

        #endregion
    }
}
