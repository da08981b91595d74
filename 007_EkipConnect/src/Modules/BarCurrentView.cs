/*
 * Sets up the inherited measure composite for currents: ampere unit, localized titles and the
 * chart's share of the width. Each new view model copies its view options and data sources and
 * binds the min and max texts one way. Parts the view model leaves null keep whatever the control
 * showed before. The reset click is hooked once and calls CurrentMinMaxReset on whichever view
 * model is set when it is clicked.
 */
using System.Windows.Forms;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    /// <summary>
    /// The phase currents of a <see cref="BarCurrentsViewModel"/> as a bar chart, with their rows
    /// and the minimum and maximum current beside it.
    /// </summary>
    public class BarCurrentView : MeasureComposite
    {
        private BarCurrentsViewModel _viewModel;
        private bool _resetClickSubscribed;

        public BarCurrentView()
        {
            BarChartUnit = "A";
            BarChartTitle = SharedLocals.Currents;
            MaxValueTitle = SharedLocals.MaxCurrent;
            MinValueTitle = SharedLocals.MinCurrent;
            // The bar chart takes 66.6 percent of the width, about two thirds.
            BarChartWidthPercent = 66.6D;
            Name = "BarCurrentView";
        }

        public BarCurrentsViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // Assigning the same instance again does nothing, so its bindings are not added a
                // second time.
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

            // The options are copied once here; later changes to OptionsView are not picked up by
            // this code.
            ShowMinMaxValues = _viewModel.OptionsView.ShowMinMaxValues;
            ShowGrid = _viewModel.OptionsView.ShowGrid;

            if (_viewModel.CurrentBars != null)
                BarDataSource = _viewModel.CurrentBars;

            if (_viewModel.CurrentRows != null)
                GridDataSource = _viewModel.CurrentRows;

            if (_viewModel.MinCurrent != null)
            {
                DataBinder.SetBinding(this, nameof(MinValueText), _viewModel.MinCurrent, nameof(MeasureValueViewModel.ValueText), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(this, nameof(MinBottomText), _viewModel.MinCurrent, nameof(MeasureValueViewModel.BottomText), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            }

            if (_viewModel.MaxCurrent != null)
            {
                DataBinder.SetBinding(this, nameof(MaxValueText), _viewModel.MaxCurrent, nameof(MeasureValueViewModel.ValueText), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(this, nameof(MaxBottomText), _viewModel.MaxCurrent, nameof(MeasureValueViewModel.BottomText), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            }

            // The flag stops each new view model from adding another handler, which would reset
            // several times per click.
            if (!_resetClickSubscribed)
            {
                _resetClickSubscribed = true;
                ResetClick += (s, e) => _viewModel.CurrentMinMaxReset();
            }
        }
    }
}
