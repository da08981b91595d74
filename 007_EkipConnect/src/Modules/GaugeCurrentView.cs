/*
 * Shows three phase currents on concentric gauges, with minimum and maximum readouts stacked in a
 * 160-pixel right-hand panel. Assigning ViewModel runs onSetViewModel, which copies the gauge
 * labels and the lower bound once. It then binds the live values and the shared upper bound one
 * way, and calls onSetGauges so a derived view can bind extra gauges from the same collection. The
 * min and max readouts are bound only when the view model supplies them.
 */
using System.Windows.Forms;
using EkipConnect.Modules.Monitoring.Measures.Views.Controls;

namespace EkipConnect.Modules
{
    /// <summary>
    /// The phase currents of a <see cref="GaugeCurrentsViewModel"/> as three concentric gauges,
    /// with the minimum and maximum current beside them.
    /// </summary>
    public class GaugeCurrentView : ThemedControl
    {
        private GaugeCurrentsViewModel _viewModel;
        /// <summary>
        /// Protected so that a derived view can set the centre total on this same control.
        /// </summary>
        protected readonly MeasureThreeGaugesControl gauges;
        private readonly MeasureValueControl maxValueControl;
        private readonly MeasureValueControl minValueControl;

        public GaugeCurrentView()
        {
            gauges = new MeasureThreeGaugesControl { Dock = DockStyle.Fill, Unit = "A", Name = "gauges" };
            maxValueControl = new MeasureValueControl { Dock = DockStyle.Top, Height = 60, Name = "maxValueControl" };
            minValueControl = new MeasureValueControl { Dock = DockStyle.Bottom, Height = 60, Name = "minValueControl" };
            var panelMinMax = new Panel { Dock = DockStyle.Right, Width = 160 };
            panelMinMax.Controls.Add(maxValueControl);
            panelMinMax.Controls.Add(minValueControl);
            Controls.Add(gauges);
            Controls.Add(panelMinMax);
        }

        public GaugeCurrentsViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // Reference comparison: assigning the same view model again does not rebind
                // anything.
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private void onSetViewModel()
        {
            if (_viewModel == null) return;

            // Indexes 0 to 2 are read without a count check, so the collection must hold at least
            // three gauges.
            var currents = _viewModel.CurrentGauges;
            gauges.Argument1 = currents[0].Argument;
            gauges.Argument2 = currents[1].Argument;
            gauges.Argument3 = currents[2].Argument;
            // The first gauge's minimum and maximum serve as the scale for all three, so the
            // phases share one range. The minimum is copied once, while the maximum is bound and
            // follows later changes.
            gauges.MinValue = currents[0].MinValue;
            DataBinder.SetBinding(gauges, nameof(gauges.Value1), currents[0], nameof(MeasureGauge.Value), BindingType.OneWay);
            DataBinder.SetBinding(gauges, nameof(gauges.Value2), currents[1], nameof(MeasureGauge.Value), BindingType.OneWay);
            DataBinder.SetBinding(gauges, nameof(gauges.Value3), currents[2], nameof(MeasureGauge.Value), BindingType.OneWay);
            DataBinder.SetBinding(gauges, nameof(gauges.MaxValue), currents[0], nameof(MeasureGauge.MaxValue), BindingType.OneWay);

            if (_viewModel.MinCurrent != null)
                DataBinder.SetBinding(minValueControl, nameof(MeasureValueControl.ValueText), _viewModel.MinCurrent, nameof(MeasureValueViewModel.ValueText), BindingType.OneWay);
            if (_viewModel.MaxCurrent != null)
                DataBinder.SetBinding(maxValueControl, nameof(MeasureValueControl.ValueText), _viewModel.MaxCurrent, nameof(MeasureValueViewModel.ValueText), BindingType.OneWay);

            onSetGauges(currents);
        }

        /// <summary>
        /// Views with further gauges bind them here.
        /// </summary>
        protected virtual void onSetGauges(MeasureGaugeCollection currents)
        {
        }

        protected override void ApplyTheme(Theme theme)
        {
            gauges.ForeColor = theme.SkinForeColor;
        }
    }
}
