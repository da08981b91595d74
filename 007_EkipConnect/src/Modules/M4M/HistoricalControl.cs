/*
 * Draws one history channel as a date-time series of the chosen view type. The series is rebuilt
 * from the stored points whenever the points or the view type change. The unit is kept in a field
 * and applied to the value axis title again after each rebuild.
 */
using DevExpress.XtraCharts;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules.M4M
{
    /// <summary>
    /// Chart of one history channel: its points against time, the unit on the value axis, and a
    /// text in place of an empty chart.
    /// </summary>
    public class HistoricalControl : ThemedControl
    {
        private readonly ChartControl _chart = new ChartControl { Dock = DockStyle.Fill };
        private List<TimePoint> _points = new List<TimePoint>();
        private ViewType _viewType = ViewType.Line;
        private string _unit;

        public HistoricalControl()
        {
            _chart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            Controls.Add(_chart);
            buildSeries();
        }

        public ViewType ViewType
        {
            get { return _viewType; }
            set
            {
                _viewType = value;
                buildSeries();
            }
        }

        public List<TimePoint> Points
        {
            get { return _points; }
            set
            {
                // Null becomes an empty list, so buildSeries can enumerate the points without a
                // null check and the chart falls back to its empty text.
                _points = value ?? new List<TimePoint>();
                buildSeries();
            }
        }

        public string Unit
        {
            get { return _unit; }
            set
            {
                _unit = value;
                var diagram = _chart.Diagram as XYDiagram;
                if (diagram != null)
                {
                    diagram.AxisY.Title.Text = value;
                    // An empty or null unit hides the axis title instead of showing a blank one.
                    diagram.AxisY.Title.Visibility = string.IsNullOrEmpty(value) ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;
                }
            }
        }

        public string EmptyChartText
        {
            get { return _chart.EmptyChartText.Text; }
            set { _chart.EmptyChartText.Text = value; }
        }

        private void buildSeries()
        {
            _chart.Series.Clear();
            // A chart without points shows its empty text, so no series is added for none.
            if (!_points.Any())
                return;
            var series = new Series("", _viewType) { ArgumentScaleType = ScaleType.DateTime };
            foreach (var point in _points)
                series.Points.Add(new SeriesPoint(point.Time, System.Convert.ToDouble(point.Value)));
            _chart.Series.Add(series);
            // The diagram may only exist or change once a series is in the chart, so the stored
            // unit is applied again after each rebuild.
            Unit = _unit;
        }
    }
}
