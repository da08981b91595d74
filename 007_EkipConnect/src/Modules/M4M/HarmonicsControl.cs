/*
 * Draws one channel's harmonics as a bar chart whose single series takes its argument from each
 * point's harmonic index and its value from the point's value, with the caption as the chart title
 * and no legend.
 */
using DevExpress.XtraCharts;
using System.ComponentModel;
using System.Windows.Forms;

namespace EkipConnect.Modules.M4M
{
    /// <summary>
    /// Bar chart of one channel's harmonics: one bar a harmonic order, under the channel's caption.
    /// </summary>
    public class HarmonicsControl : ThemedControl
    {
        private readonly ChartControl _chart = new ChartControl { Dock = DockStyle.Fill };
        private readonly ChartTitle _title = new ChartTitle();
        private readonly Series _series = new Series("", ViewType.Bar);
        private BindingList<HarmonicPoint> _dataSource;

        public HarmonicsControl()
        {
            // A numerical argument scale places each bar at its order number, so order 5 sits at 5
            // on the axis.
            _series.ArgumentScaleType = ScaleType.Numerical;
            _series.ArgumentDataMember = nameof(HarmonicPoint.HarmonicIndex);
            _series.ValueDataMembers.AddRange(new[] { nameof(HarmonicPoint.Value) });
            _chart.Series.Add(_series);
            _chart.Titles.Add(_title);
            _chart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            Controls.Add(_chart);
        }

        public string Caption
        {
            get { return _title.Text; }
            set { _title.Text = value; }
        }

        public BindingList<HarmonicPoint> DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                // The series reads its points straight from this list.
                _series.DataSource = value;
            }
        }
    }
}
