/*
 * Lets the user pick which channel set to chart and shows up to four harmonic charts in a
 * HarmonicsSummary. The choice goes from the radio group into the view model's SelectedChartType.
 * The view model in turn drives, through one-way bindings, which of the four charts is visible and
 * what each is titled. Each chart's point list is handed over once, when the view model is
 * assigned.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EkipConnect.Helpers;
using EkipConnect.Helpers.DevExpress;
using System;
using System.Windows.Forms;

namespace EkipConnect.Modules.M4M
{
    /// <summary>
    /// Harmonics page of the meter: the channel set chosen above (voltages, line-to-line voltages,
    /// currents) and the charts of that set below.
    /// </summary>
    public class HarmonicsView : ThemedControl
    {
        private readonly RadioGroup _chartTypes = new RadioGroup { Dock = DockStyle.Top, Height = 36 };
        private readonly HarmonicsSummary _summary = new HarmonicsSummary { Dock = DockStyle.Fill };
        private HarmonicsViewModel _viewModel;

        public HarmonicsView()
        {
            // One item per ChartType value, all on a single row because Columns equals the item
            // count.
            foreach (ChartType type in Enum.GetValues(typeof(ChartType)))
                _chartTypes.Properties.Items.Add(new RadioGroupItem(type, type.ToDescription()));
            _chartTypes.Properties.Columns = _chartTypes.Properties.Items.Count;
            // The Fill summary is added before the Top radio group, so the group is docked first
            // and the summary fills the rest.
            Controls.Add(_summary);
            Controls.Add(_chartTypes);
            _chartTypes.EditValueChanged += (s, e) =>
            {
                // EditValue can hold something other than a ChartType, such as null, so only a
                // real ChartType reaches the view model, and nothing is sent before a view model
                // is assigned.
                if (_viewModel != null && _chartTypes.EditValue is ChartType)
                    _viewModel.SelectedChartType = (ChartType)_chartTypes.EditValue;
            };
        }

        public HarmonicsViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                onSetViewModel();
            }
        }

        private void onSetViewModel()
        {
            if (_viewModel == null)
                return;
            // Shows the view model's current choice; the change event this raises writes the same
            // value back.
            _chartTypes.EditValue = _viewModel.SelectedChartType;
            // Point lists are assigned once here, so the charts follow changes inside these lists
            // but not a later swap of a list in the view model, unlike the bound captions and
            // visibility below.
            _summary.FirstDataSource = _viewModel.FirstChartPoints;
            _summary.SecondDataSource = _viewModel.SecondChartPoints;
            _summary.ThirdDataSource = _viewModel.ThirdChartPoints;
            _summary.FourthDataSource = _viewModel.FourthChartPoints;
            DataBinder.SetBinding(_summary, nameof(HarmonicsSummary.FirstChartVisible), _viewModel, nameof(HarmonicsViewModel.FirstChartVisible), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_summary, nameof(HarmonicsSummary.SecondChartVisible), _viewModel, nameof(HarmonicsViewModel.SecondChartVisible), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_summary, nameof(HarmonicsSummary.ThirdChartVisible), _viewModel, nameof(HarmonicsViewModel.ThirdChartVisible), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_summary, nameof(HarmonicsSummary.FourthChartVisible), _viewModel, nameof(HarmonicsViewModel.FourthChartVisible), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_summary, nameof(HarmonicsSummary.FirstCaption), _viewModel, nameof(HarmonicsViewModel.FirstChartTitle), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_summary, nameof(HarmonicsSummary.SecondCaption), _viewModel, nameof(HarmonicsViewModel.SecondChartTitle), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_summary, nameof(HarmonicsSummary.ThirdCaption), _viewModel, nameof(HarmonicsViewModel.ThirdChartTitle), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_summary, nameof(HarmonicsSummary.FourthCaption), _viewModel, nameof(HarmonicsViewModel.FourthChartTitle), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
        }
    }
}
