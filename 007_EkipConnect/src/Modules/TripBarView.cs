/*
 * Shows trip counts as horizontal bars, with a row of period tiles above them and a total beside
 * them. The constructor maps the chart series to TripBar's Argument, Value and Color members.
 * Assigning ViewModel binds the chart to its TripBars list and ties TripFilter two-way to the view
 * model. Each later change to that list redraws the chart and recomputes the total. Picking
 * another tile raises TripFilterChanged.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using EkipConnect.Resources.Localization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    public partial class TripBarView : ThemedControl
    {
        #region Private Fields

        private TripBarViewModel _viewModel;

        #endregion

        #region Event

        public event EventHandler TripFilterChanged;

        #endregion

        #region Ctors

        public TripBarView()
        {
            InitializeComponent();
            initChartBinding();
        }

        #endregion

        #region Properties

        public TripBarViewModel ViewModel
        {
            get => _viewModel;
            // A null value is stored, but the earlier chart source and binding stay in place
            // because onSetViewModel returns before binding.
            set
            {
                _viewModel = value;
                onSetViewModel();
            }
        }

        /// <summary>
        /// The value is the tile's position in the first group: 0 tileItemLastWeek, 1
        /// tileItemLastMonth, 2 tileItemLastYeat, 3 tileItemAllTime. The getter returns -1 when no
        /// tile is selected, and setting an index with no tile sets SelectedItem to null.
        /// </summary>
        public int TripFilter
        {
            get => tileBar1.Groups[0].Items.IndexOf(tileBar1.SelectedItem);
            set => tileBar1.SelectedItem = (TileItem)tileBar1.Groups[0].Items.FirstOrDefault(x => tileBar1.Groups[0].Items.IndexOf((TileItem)x) == value);
        }

        #endregion

        #region Private Properties

        private Series Series => chartControl1.Series[0];

        private XYDiagram Diagram => (XYDiagram)chartControl1.Diagram;

        #endregion
        #region Initialization

        private void initChartBinding()
        {
            Series.ArgumentDataMember = nameof(TripBar.Argument);
            Series.ValueDataMembers.AddRange(new[] { nameof(TripBar.Value) });
            Series.ColorDataMember = nameof(TripBar.Color);
        }

        #endregion

        #region Events

        private void onSetViewModel()
        {
            if (_viewModel == null)
                return;

            bindView();
        }

        private void bindView()
        {
            layoutControl1.UseLocalBindingContext = true;
            chartControl1.DataSource = _viewModel.TripBars;
            // The converters cast between tile index and the view model's TripFilter enum, so the
            // enum's numeric values must follow the tile order.
            DataBinder.SetBinding(this, nameof(TripFilter), _viewModel, nameof(TripFilter),
                BindingType.TwoWay, x => (int)x, x => (TripFilter)x, DataSourceUpdateMode.OnPropertyChanged);
            refreshUi();

            // Keeps the chart and total current when bars are added, removed or changed after
            // binding.
            _viewModel.TripBars.ListChanged += (s, e) => refreshUi();
        }

        private void refreshUi()
        {
            chartControl1.RefreshData();
            refreshCount();
        }

        private void refreshCount()
        {
            // F0 prints the sum without decimals; bars of 1, 1 and 2 show as 4.
            lblTripCount.Text = string.Format("{0:F0}", _viewModel.TripBars.Sum(x => x.Value));
        }
        #endregion

        #region Events

        private void tileBar1_SelectedItemChanged(object sender, TileItemEventArgs e)
        {
            // The event arguments are null, so the new period can only be read from TripFilter.
            TripFilterChanged?.Invoke(this, null);
        }

        private void chartControl1_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            // The trailing word is singular only when the value is exactly 1; 0 or 3 take the
            // plural form.
            e.LabelText = string.Format("{0} {1}    {2} {3}", SharedLocals.TrippedProtection, e.SeriesPoint.Argument, e.SeriesPoint.Values[0], e.SeriesPoint.Values[0] == 1 ? SharedLocals.Trip.ToLower() : SharedLocals.Trips.ToLower());
        }
        #endregion

        #region Theme
        protected override void ApplyTheme(Theme theme)
        {
            BackColor = theme.SkinBackColor2;

            ThemeHelper.ApplyTheme(tileBar1, theme.SkinBackColor2, theme.SkinForeColor, theme.SkinBackColor2, theme.SkinForeColor, theme.SkinBackColor2, theme.SkinForeColor, theme.SkinBackColor2, theme.SkinForeColor, Color.Transparent);

            tileBar1.StripColor = theme.Color;

            chartControl1.Series[0].View.Color = theme.SkinForeColor;

            // Annotation backgrounds are made transparent so only their theme-coloured text shows
            // over the control.
            foreach (DevExpress.XtraCharts.TextAnnotation annotation in chartControl1.AnnotationRepository)
            {
                annotation.BackColor = Color.Transparent;
                annotation.TextColor = theme.SkinForeColor;
            }
        }
        #endregion

    }
}
