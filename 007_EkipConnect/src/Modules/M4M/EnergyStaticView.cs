/*
 * Shows the meter's energy counters for the energy type picked in a radio group. Three pie charts
 * are bound to the view model's active, reactive and apparent slice collections, a label under
 * each is bound to its total text, and a tariff bar chart is shown or hidden as the view model
 * decides. Picking a type goes through EnergyType into the view model. Assigning ViewModel first
 * pushes the current type into it, then binds the pies, the tariffs and the totals. The reset
 * button calls the view model's counter reset.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EkipConnect.Helpers;
using EkipConnect.Models.M4M;
using EkipConnect.Resources.Localization;
using System;
using System.Windows.Forms;

namespace EkipConnect.Modules.M4M
{
    /// <summary>
    /// Energy counters of the meter: the imported or exported active, reactive and apparent energy
    /// split by phase in three pies with their totals under them, the energy of each tariff in a
    /// bar chart, and the counters reset.
    /// </summary>
    public class EnergyStaticView : ThemedControl
    {
        private readonly RadioGroup _energyTypes = new RadioGroup { Dock = DockStyle.Fill };
        private readonly SimpleButton _reset = new SimpleButton { Dock = DockStyle.Right, Width = 200 };
        private readonly TableLayoutPanel _pies = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 2 };
        private readonly MeasureBarControl _tariffs = new MeasureBarControl { Dock = DockStyle.Bottom, Height = 220 };
        private readonly ChartControl[] _charts = new ChartControl[3];
        private readonly LabelControl[] _totals = new LabelControl[3];
        private EnergyStaticViewModel _viewModel;
        private ReducedEnergyType _energyType;

        public EnergyStaticView()
        {
            // One radio item per ReducedEnergyType value, with the value as the item's edit value
            // and its description as the text; setting Columns to the item count puts them all on
            // one row.
            foreach (ReducedEnergyType type in Enum.GetValues(typeof(ReducedEnergyType)))
                _energyTypes.Properties.Items.Add(new RadioGroupItem(type, type.ToDescription()));
            _energyTypes.Properties.Columns = _energyTypes.Properties.Items.Count;
            _energyTypes.EditValue = _energyType;
            // Goes through the EnergyType setter, whose equality check stops the loop when that
            // setter writes EditValue back.
            _energyTypes.EditValueChanged += (s, e) => EnergyType = (ReducedEnergyType)_energyTypes.EditValue;
            _reset.Text = SharedLocals.DevSpecResetCounters;
            // Does nothing until a view model is assigned.
            _reset.Click += (s, e) => _viewModel?.EnergyCounterReset();
            var top = new Panel { Dock = DockStyle.Top, Height = 36 };
            top.Controls.Add(_energyTypes);
            top.Controls.Add(_reset);
            for (var i = 0; i < 3; i++)
            {
                // One column style per pie, each a third of the width; row 0 holds the chart and
                // row 1 its total.
                _pies.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / 3));
                _charts[i] = new ChartControl { Dock = DockStyle.Fill };
                _charts[i].Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
                _totals[i] = new LabelControl { Dock = DockStyle.Fill };
                _totals[i].Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                _totals[i].AutoSizeMode = LabelAutoSizeMode.None;
                _pies.Controls.Add(_charts[i], i, 0);
                _pies.Controls.Add(_totals[i], i, 1);
            }
            _pies.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            // The pie row takes all the height left over after the 30 pixel total row.
            _pies.RowStyles.Add(new RowStyle(SizeType.Absolute, 30));
            // WinForms docks controls from the last added to the first, so the top panel and the
            // tariff bar take their space before the pie table fills what is left; the Fill
            // control must stay the first one added.
            Controls.Add(_pies);
            Controls.Add(_tariffs);
            Controls.Add(top);
        }

        public EnergyStaticViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                onSetViewModel();
            }
        }

        public ReducedEnergyType EnergyType
        {
            get { return _energyType; }
            set
            {
                if (_energyType == value)
                    return;
                _energyType = value;
                _energyTypes.EditValue = value;
                if (_viewModel != null)
                    _viewModel.EnergyType = value;
            }
        }

        public bool ShowTariffsBar
        {
            get { return _tariffs.Visible; }
            set { _tariffs.Visible = value; }
        }

        private void onSetViewModel()
        {
            if (_viewModel == null)
                return;
            // The view's current type is pushed first, so the slices bound below belong to the
            // type the radio group shows.
            _viewModel.EnergyType = _energyType;
            // Index 0 is active, 1 reactive and 2 apparent energy, matching the total text bound
            // to each label below.
            setPie(0, _viewModel.ActiveSlices);
            setPie(1, _viewModel.ReactiveSlices);
            setPie(2, _viewModel.ApparentSlices);
            ShowTariffsBar = _viewModel.ShowEnergyTariffs;
            _tariffs.DataSource = _viewModel.EnergyTariffMeasures;
            DataBinder.SetBinding(_totals[0], nameof(LabelControl.Text), _viewModel, nameof(EnergyStaticViewModel.ActiveBottomText), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_totals[1], nameof(LabelControl.Text), _viewModel, nameof(EnergyStaticViewModel.ReactiveBottomText), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_totals[2], nameof(LabelControl.Text), _viewModel, nameof(EnergyStaticViewModel.ApparentBottomText), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void setPie(int index, MeasureSliceCollection slices)
        {
            var chart = _charts[index];
            // Any earlier series is removed, so assigning another view model rebinds the pie
            // instead of adding a second series.
            chart.Series.Clear();
            var series = new Series("", ViewType.Pie)
            {
                DataSource = slices,
                ArgumentDataMember = nameof(MeasureSlice.Argument),
                ColorDataMember = nameof(MeasureSlice.Color)
            };
            series.ValueDataMembers.AddRange(new[] { nameof(MeasureSlice.Value) });
            chart.Series.Add(series);
        }
    }
}
