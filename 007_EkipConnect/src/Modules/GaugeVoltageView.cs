/*
 * Draws three voltages on concentric gauges and rebinds them whenever the view model's options
 * change. The ViewModel setter subscribes to OptionsView.PropertyChanged and calls bindGauges.
 * That method clears the old bindings and binds whatever FirstVoltage, SecondVoltage and
 * ThirdVoltage return at that moment.
 */
using System.Windows.Forms;
using EkipConnect.Modules.Monitoring.Measures.Views.Controls;

namespace EkipConnect.Modules
{
    /// <summary>
    /// The voltages of a <see cref="GaugeVoltagesViewModel"/> as three concentric gauges, phase to
    /// neutral or line to line as its options say.
    /// </summary>
    public class GaugeVoltageView : ThemedControl
    {
        private GaugeVoltagesViewModel _viewModel;
        private readonly MeasureThreeGaugesControl gauges;

        public GaugeVoltageView()
        {
            gauges = new MeasureThreeGaugesControl { Dock = DockStyle.Fill, Unit = "V", Name = "gauges" };
            Controls.Add(gauges);
        }

        public GaugeVoltagesViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                if (_viewModel != value)
                {
                    _viewModel = value;
                    if (_viewModel == null) return;
                    // Each options change rebinds, because the three voltage properties can return
                    // different gauges once the options switch between phase and line voltages.
                    _viewModel.OptionsView.PropertyChanged += (s, e) => bindGauges();
                    bindGauges();
                }
            }
        }

        private void bindGauges()
        {
            // Removes the bindings of the previous pass before new ones are added to the same
            // properties.
            gauges.DataBindings.Clear();
            var voltages = new[] { _viewModel.FirstVoltage, _viewModel.SecondVoltage, _viewModel.ThirdVoltage };
            gauges.Argument1 = voltages[0].Argument;
            gauges.Argument2 = voltages[1].Argument;
            gauges.Argument3 = voltages[2].Argument;
            // As in the current view, the first gauge's minimum and maximum set the scale for all
            // three.
            gauges.MinValue = voltages[0].MinValue;
            DataBinder.SetBinding(gauges, nameof(gauges.Value1), voltages[0], nameof(MeasureGauge.Value), BindingType.OneWay);
            DataBinder.SetBinding(gauges, nameof(gauges.Value2), voltages[1], nameof(MeasureGauge.Value), BindingType.OneWay);
            DataBinder.SetBinding(gauges, nameof(gauges.Value3), voltages[2], nameof(MeasureGauge.Value), BindingType.OneWay);
            DataBinder.SetBinding(gauges, nameof(gauges.MaxValue), voltages[0], nameof(MeasureGauge.MaxValue), BindingType.OneWay);
        }

        protected override void ApplyTheme(Theme theme)
        {
            gauges.ForeColor = theme.SkinForeColor;
        }
    }
}
