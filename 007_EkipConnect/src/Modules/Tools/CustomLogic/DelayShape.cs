/*
 * Diagram shape for a delay operator, with one input and one output point. Its text is the
 * operator name plus optional On and Off times, and it is rebuilt whenever the base class calls
 * updateShape.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.CustomLogic;
using DevExpress.Utils;
using DevExpress.XtraDiagram;
using System;
using System.Collections.Generic;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class DelayShape : OperatorShape
    {
        public DelayShape(Operator _operator)
            : base(_operator)
        {
            initShape();
        }

        #region Private methods...

        private void initShape()
        {
            ConnectionPoints = newConnectionPoints();
            Content = getContent();
            Image = ImageHelper.GetImageFromResources("Tools.CustomLogic.DelayShape.png");
        }

        private PointCollection newConnectionPoints()
        {
            _inputPoints = new PointFloat[1];

            // The single input sits at the same height as the top input of the other operator
            // shapes (2/9).
            _inputPoints[0] = new PointFloat(0, (float)((double)2 / 9));
            _outputPoint = new PointFloat(1, 0.5f);

            var result = new PointCollection(new List<PointFloat>(_inputPoints) { _outputPoint });
            return result;
        }

        /// <summary>
        /// Reads Properties[0] as the On time and Properties[1] as the Off time, so the operator
        /// needs at least two properties. A null value omits its line. For example, On = 100 and
        /// Off = null gives the name, a newline, and "On = 100 ms".
        /// </summary>
        private string getContent()
        {
            var result = __operator.Name;
            if (__operator.Properties[0].Value != null)
            {
                result += Environment.NewLine + string.Format("On = {0} ms", __operator.Properties[0].Value);
            }

            if (__operator.Properties[1].Value != null)
            {
                result += Environment.NewLine + string.Format("Off = {0} ms", __operator.Properties[1].Value);
            }

            return result;
        }
        #endregion

        #region Protected methods...

        protected override void updateShape()
        {
            // Recomputes the text from the current property values, so later edits to On or Off
            // show up.
            Content = getContent();
        }
        #endregion
    }
}
