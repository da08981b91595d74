/*
 * Shows a pie widget: one pie series bound to the view model's Slices, with a bottom label bound
 * one-way to BottomText. Setting ViewModel points both at the new view model, and a null value
 * empties the series and removes the label binding.
 */
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules
{
    /// <summary>
    /// A dashboard widget drawing the slices of its view model as a pie, with the view model's
    /// text under the chart.
    /// </summary>
    public class WidgetPie : ThemedControl
    {
        private WidgetPieViewModel _viewModel;
        private readonly ChartControl chartControl;
        private readonly Series series;
        private readonly LabelControl labelBottom;

        public WidgetPie()
        {
            // The members named here must exist on each item in Slices; ColorDataMember takes each
            // slice's colour from its Color value instead of the chart palette.
            series = new Series("Slices", ViewType.Pie)
            {
                ArgumentDataMember = nameof(MeasureSlice.Argument),
                ColorDataMember = nameof(MeasureSlice.Color)
            };
            series.ValueDataMembers.Add(nameof(MeasureSlice.Value));
            chartControl = new ChartControl { Dock = DockStyle.Fill, Name = "chartControl" };
            chartControl.Series.Add(series);
            labelBottom = new LabelControl
            {
                Dock = DockStyle.Bottom,
                AutoSizeMode = LabelAutoSizeMode.Vertical,
                Name = "labelBottom"
            };
            labelBottom.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            Controls.Add(chartControl);
            // The label is added after the filling chart, so WinForms docks the label at the
            // bottom first and the chart fills the space left above it; swapping the two Adds
            // would let the chart cover the label.
            Controls.Add(labelBottom);
        }

        public WidgetPieViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                if (_viewModel != value)
                {
                    _viewModel = value;
                    // Clearing first stops the label from following the previous view model before
                    // the new binding is made.
                    labelBottom.DataBindings.Clear();
                    series.DataSource = _viewModel?.Slices;
                    if (_viewModel != null)
                    {
                        DataBinder.SetBinding(labelBottom, "Text", _viewModel, nameof(WidgetPieViewModel.BottomText), BindingType.OneWay);
                    }
                }
            }
        }

        protected override void ApplyTheme(Theme theme)
        {
            labelBottom.ForeColor = theme.SkinForeColor;
            chartControl.BackColor = theme.SkinBackColor;
        }
    }
}
