using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraDiagram;
using EkipConnect.Models.CustomLogic;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// Operator shape whose label also shows the chosen days and, when set, the time of day.
    /// </summary>
    public class DayOfWeekShape : OperatorShape
    {
        public DayOfWeekShape(Operator _operator) : base(_operator)
        {
            initShape();
        }

        #region Private methods

        private void initShape()
        {
            Content = getContent();
            ConnectionPoints = newConnectionPoints();
        }

        private PointCollection newConnectionPoints()
        {
            int count = __operator.InputPins.Count;
            _inputPoints = Enumerable.Range(1, count).Select(i => new PointFloat(0f, (float)i / (count + 1))).ToArray();
            _outputPoint = new PointFloat(1f, 0.5f);

            return new PointCollection(new List<PointFloat>(_inputPoints) { _outputPoint });
        }

        /// <summary>
        /// For example "DayOfWeek", "Monday, Friday" and "08:30", one a line; an unset value adds no line.
        /// </summary>
        private string getContent()
        {
            string content = __operator.Name;

            if (__operator.Properties[0].Value != null)
            {
                content += Environment.NewLine + __operator.Properties[0].Value;
            }
            if (__operator.Properties.Count > 1 && __operator.Properties[1].Value is DateTime time)
            {
                content += Environment.NewLine + time.ToString("HH:mm");
            }

            return content;
        }

        /// <summary>
        /// Recomputed on refresh so changed days or time appear in the label.
        /// </summary>
        protected override void updateShape()
        {
            Content = getContent();
        }

        #endregion
    }
}
