/*
 * Shows three three-phase gauge panels: active power in W, reactive in VAR and apparent in VA.
 * Assigning ViewModel calls initView, which copies each phase label and the starting minimum once,
 * and then bindView, which ties each gauge's phase values, total and scale to the view model. Each
 * of the three gauge lists must hold at least three entries, because indexes 0 to 2 are read
 * directly.
 */
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    public partial class GaugePowerView : UserControl
    {
        /// <summary>
        /// Set only through the ViewModel setter and stays null until then.
        /// </summary>
        private GaugePowersViewModel _viewModel;

        /// <summary>
        /// Until a view model is assigned, the gauges show the designer's sample values, such as
        /// 100, 200 and 500 W on the first panel's 0–1000 scale.
        /// </summary>
        public GaugePowerView()
        {
            InitializeComponent();
        }

        public GaugePowersViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }
            set
            {
                // The value is stored before onSetViewModel runs, because both initView and
                // bindView read _viewModel rather than the incoming value.
                _viewModel = value;
                onSetViewModel();
            }
        }

        /// <summary>
        /// Assigning null returns here, so the gauges and any bindings made earlier stay as they
        /// are. Labels and minimums are set before the bindings are created.
        /// </summary>
        private void onSetViewModel()
        {
            if (_viewModel == null)
            {
                return;
            }
            initView();
            bindView();
        }

        /// <summary>
        /// Arguments are copied once and not bound, so a later change to an entry's Argument does
        /// not reach its gauge. A list with fewer than three entries throws on these index reads.
        /// </summary>
        private void initView()
        {
            measureConcentricGauges1.Argument1 = _viewModel.ActivePowerGauges[0].Argument;
            measureConcentricGauges1.Argument2 = _viewModel.ActivePowerGauges[1].Argument;
            measureConcentricGauges1.Argument3 = _viewModel.ActivePowerGauges[2].Argument;
            // Entry 0 alone gives the minimum for the whole panel; the active and reactive minimums
            // are also bound below, as they follow the scale.
            measureConcentricGauges1.MinValue = _viewModel.ActivePowerGauges[0].MinValue;

            measureConcentricGauges2.Argument1 = _viewModel.ReactivePowerGauges[0].Argument;
            measureConcentricGauges2.Argument2 = _viewModel.ReactivePowerGauges[1].Argument;
            measureConcentricGauges2.Argument3 = _viewModel.ReactivePowerGauges[2].Argument;
            measureConcentricGauges2.MinValue = _viewModel.ReactivePowerGauges[0].MinValue;

            measureConcentricGauges3.Argument1 = _viewModel.ApparentPowerGauges[0].Argument;
            measureConcentricGauges3.Argument2 = _viewModel.ApparentPowerGauges[1].Argument;
            measureConcentricGauges3.Argument3 = _viewModel.ApparentPowerGauges[2].Argument;
            measureConcentricGauges3.MinValue = _viewModel.ApparentPowerGauges[0].MinValue;
        }

        private void bindView()
        {
            // Gives the layout control its own binding context for the bindings created below.
            layoutControl1.UseLocalBindingContext = true;

            // OneWay makes each gauge follow its source: phase N of the panel shows entry N-1's
            // Value, and the gauge never writes back.
            DataBinder.SetBinding(measureConcentricGauges1, "Value1", _viewModel.ActivePowerGauges[0], "Value", BindingType.OneWay,
                                  null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(measureConcentricGauges1, "Value2", _viewModel.ActivePowerGauges[1], "Value", BindingType.OneWay,
                                  null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(measureConcentricGauges1, "Value3", _viewModel.ActivePowerGauges[2], "Value", BindingType.OneWay,
                                  null, null, DataSourceUpdateMode.OnPropertyChanged);
            // The total is read from the view model itself rather than from an entry, so the gauge
            // only updates when the view model reports a change to ActivePowerTotal.
            DataBinder.SetBinding(measureConcentricGauges1, "ValueTotal", _viewModel, "ActivePowerTotal", BindingType.OneWay,
                                  null, null, DataSourceUpdateMode.OnPropertyChanged);
            // The scale maximum follows entry 0 alone; the other two entries' MaxValue has no
            // effect on the panel.
            DataBinder.SetBinding(measureConcentricGauges1, "MaxValue", _viewModel.ActivePowerGauges[0], "MaxValue", BindingType.OneWay,
                                  null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(measureConcentricGauges1, "MinValue", _viewModel.ActivePowerGauges[0], "MinValue", BindingType.OneWay,
                                  null, null, DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(measureConcentricGauges2, "Value1", _viewModel.ReactivePowerGauges[0], "Value", BindingType.OneWay,
                                  null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(measureConcentricGauges2, "Value2", _viewModel.ReactivePowerGauges[1], "Value", BindingType.OneWay,
                                  null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(measureConcentricGauges2, "Value3", _viewModel.ReactivePowerGauges[2], "Value", BindingType.OneWay,
                                  null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(measureConcentricGauges2, "ValueTotal", _viewModel, "ReactivePowerTotal", BindingType.OneWay,
                                  null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(measureConcentricGauges2, "MaxValue", _viewModel.ReactivePowerGauges[0], "MaxValue", BindingType.OneWay,
                                  null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(measureConcentricGauges2, "MinValue", _viewModel.ReactivePowerGauges[0], "MinValue", BindingType.OneWay,
                                  null, null, DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(measureConcentricGauges3, "Value1", _viewModel.ApparentPowerGauges[0], "Value", BindingType.OneWay,
                                  null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(measureConcentricGauges3, "Value2", _viewModel.ApparentPowerGauges[1], "Value", BindingType.OneWay,
                                  null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(measureConcentricGauges3, "Value3", _viewModel.ApparentPowerGauges[2], "Value", BindingType.OneWay,
                                  null, null, DataSourceUpdateMode.OnPropertyChanged);
            // Same pattern as the other panels: the apparent total comes from the view model's
            // ApparentPowerTotal.
            DataBinder.SetBinding(measureConcentricGauges3, "ValueTotal", _viewModel, "ApparentPowerTotal", BindingType.OneWay,
                                  null, null, DataSourceUpdateMode.OnPropertyChanged);
            // This panel's maximum is bound like the other two, while its minimum is the value
            // copied in initView.
            DataBinder.SetBinding(measureConcentricGauges3, "MaxValue", _viewModel.ApparentPowerGauges[0], "MaxValue", BindingType.OneWay,
                                  null, null, DataSourceUpdateMode.OnPropertyChanged);
        }
    }
}
