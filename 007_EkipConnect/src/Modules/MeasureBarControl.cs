/*
 * Wraps a chart with one bar series that is bound by member name to MeasureBar's Argument, Value
 * and Color. Each item in DataSource becomes one bar, drawn in the colour from its own Color. Unit
 * changes only the crosshair label, Rotated turns the XY diagram, and the theme sets the chart's
 * back colour.
 */
using System.Windows.Forms;
using DevExpress.XtraCharts;

namespace EkipConnect.Modules
{
    /// <summary>
    /// The measure bars (MeasureBar) of a measures panel as a bar chart, each bar in its own
    /// colour, values read with Unit.
    /// </summary>
    public class MeasureBarControl : ThemedControl
    {
        private readonly ChartControl chartControl;
        private readonly Series series;
        private MeasureBarCollection _dataSource;
        private string _unit;

        public MeasureBarControl()
        {
            // ColorDataMember makes each point take its colour from its item rather than from the
            // series.
            series = new Series("Measures", ViewType.Bar)
            {
                ArgumentDataMember = nameof(MeasureBar.Argument),
                ColorDataMember = nameof(MeasureBar.Color)
            };
            // The bar height is read from each item's Value property.
            series.ValueDataMembers.Add(nameof(MeasureBar.Value));
            chartControl = new ChartControl { Dock = DockStyle.Fill, Name = "chartControl" };
            chartControl.Series.Add(series);
            Controls.Add(chartControl);
        }

        public MeasureBarCollection DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                series.DataSource = value;
            }
        }

        public string Unit
        {
            get { return _unit; }
            set
            {
                _unit = value;
                // {V} is replaced by the point's value, so with Unit "A" a bar of 12.5 reads "12.5
                // A"; with a null Unit the label ends in a bare space.
                series.CrosshairLabelPattern = "{V} " + value;
            }
        }

        public bool Rotated
        {
            // When the chart's diagram is not an XYDiagram2D, Rotated reads false and setting it
            // is ignored.
            get { return (chartControl.Diagram as XYDiagram2D)?.Rotated ?? false; }
            set
            {
                if (chartControl.Diagram is XYDiagram2D diagram)
                {
                    diagram.Rotated = value;
                }
            }
        }

        protected override void ApplyTheme(Theme theme)
        {
            chartControl.BackColor = theme.SkinBackColor2;
        }
    }
}
