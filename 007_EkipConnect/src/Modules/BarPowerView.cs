/*
 * Builds a fixed three-by-three table with one column per power kind (active, reactive and
 * apparent, with units W, VAR and VA). Its rows hold the title, the bars and the total. The title,
 * bar and total arrays index the columns 0 to 2 in that order. onSetViewModel binds each column
 * through bindPower using the same index. Setting the same view model again is ignored.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    /// <summary>
    /// The powers of a <see cref="BarPowersViewModel"/>: active, reactive and apparent, each as a
    /// bar chart of its phases with its total under it.
    /// </summary>
    public class BarPowerView : ThemedControl
    {
        private BarPowersViewModel _viewModel;
        private readonly TableLayoutPanel tablePowers;
        private readonly MeasureBarControl[] _bars = new MeasureBarControl[3];
        private readonly MeasureValueControl[] _totals = new MeasureValueControl[3];
        private readonly LabelControl[] _titles = new LabelControl[3];

        public BarPowerView()
        {
            // Row 0 sizes to the titles, and the rest is split 75/25 between bars and total. For
            // example, 200 px left after the titles gives 150 px for the bars and 50 px for the
            // total.
            tablePowers = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 3, Name = "tablePowers" };
            tablePowers.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            tablePowers.RowStyles.Add(new RowStyle(SizeType.Percent, 75F));
            tablePowers.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            // The units and titles arrays share their index with the control arrays and the
            // bindPower calls, so reordering one means reordering all of them.
            var units = new[] { "W", "VAR", "VA" };
            var titles = new[] { SharedLocals.ActivePower, SharedLocals.ReactivePower, SharedLocals.ApparentPower };
            for (var i = 0; i < 3; i++)
            {
                // Three columns of 33.3 percent each, one per power.
                tablePowers.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3F));
                _titles[i] = new LabelControl { Text = titles[i], Dock = DockStyle.Fill };
                _bars[i] = new MeasureBarControl { Dock = DockStyle.Fill, Unit = units[i] };
                // The bottom text is hidden because only ValueText is bound for a total.
                _totals[i] = new MeasureValueControl { Dock = DockStyle.Fill, BottomVisible = false };
                tablePowers.Controls.Add(_titles[i], i, 0);
                tablePowers.Controls.Add(_bars[i], i, 1);
                tablePowers.Controls.Add(_totals[i], i, 2);
            }
            Controls.Add(tablePowers);
            Name = "BarPowerView";
        }

        public BarPowersViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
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

            bindPower(0, _viewModel.ActivePowerBars, _viewModel.ActivePowerTotal);
            bindPower(1, _viewModel.ReactivePowerBars, _viewModel.ReactivePowerTotal);
            bindPower(2, _viewModel.ApparentPowerBars, _viewModel.ApparentPowerTotal);
        }

        private void bindPower(int index, MeasureBarCollection bars, MeasureValueViewModel total)
        {
            // A device without this power shows its column empty.
            _bars[index].DataSource = bars;
            // A null total adds no binding, so that total control keeps the text it already had.
            if (total != null)
            {
                DataBinder.SetBinding(_totals[index], nameof(MeasureValueControl.ValueText), total, nameof(MeasureValueViewModel.ValueText), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            }
        }

        protected override void ApplyTheme(Theme theme)
        {
            // Only the title labels follow the theme; the bars and totals keep their own colors.
            foreach (var title in _titles)
            {
                title.ForeColor = theme.SkinForeColor;
            }
        }
    }
}
