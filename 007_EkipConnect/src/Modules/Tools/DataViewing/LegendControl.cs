/*
 * Shows a legend of signals as a grid grouped by signal group, with a button panel below it. Only
 * rows whose signal has VisibleInLegend set are shown. Clicks on the settings, offset and delete
 * cells never open an editor; they raise events with null arguments, and the host reads
 * FocusedSignalName to find the row. Check-all and uncheck-all raise their event first and then
 * refresh the grid, so the host changes the signals inside its handler. The grid is always themed
 * on a light background, whatever the app theme.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.DataViewing
{
    public partial class LegendControl : ThemedControl
    {
        public LegendControl()
        {
            // InitializeComponent has to run first, because initView attaches handlers to the
            // fields it creates.
            InitializeComponent();
            initView();
        }

        public SignalViewModelCollection DataSource
        {
            // Yields null if the grid is bound to anything other than a SignalViewModelCollection.
            get => gridLegend.DataSource as SignalViewModelCollection;
            set => gridLegend.DataSource = value;
        }

        /// <summary>
        /// Casts the focused row, so it expects a data row to be focused, not a group row.
        /// </summary>
        public string FocusedSignalName => ((SignalViewModelBase)gridView1.GetRow(gridView1.FocusedRowHandle)).Name;

        public bool DivAmplitudeVisible
        {
            get => colDivAmplitude.Visible;
            set => colDivAmplitude.Visible = value;
        }

        public bool OffsetBtnVisible
        {
            get => colOffset.Visible;
            set => colOffset.Visible = value;
        }

        /// <summary>
        /// These events carry null EventArgs; handlers identify the signal through
        /// FocusedSignalName.
        /// </summary>
        public event EventHandler SettingsClick;

        public event EventHandler ZeroOffsetClick;

        public event EventHandler DeleteBtnClick;

        public event EventHandler CheckAllBtnClick;

        public event EventHandler UncheckAllBtnClick;

        private void initView()
        {
            initEvents();
        }

        private void initEvents()
        {
            gridView1.CustomRowFilter += (s, e) =>
            {
                // The collection is indexed by list-source row, so its order must match the grid's
                // source. Setting Handled makes the grid use this result instead of its own
                // filtering.
                e.Visible = DataSource[e.ListSourceRow].VisibleInLegend;
                e.Handled = true;
            };
            gridView1.ShowingEditor += GridView1_ShowingEditor;
            gridView1.CustomDrawCell += GridView1_CustomDrawCell;

            // PostEditor writes a tick or a chosen amplitude to the signal at once, rather than
            // when the editor closes.
            riCheckedInLegend.EditValueChanged += (s, e) => gridView1.PostEditor();
            riImageComboDivAmplitude.EditValueChanged += (s, e) => gridView1.PostEditor();

            windowsUIButtonPanel1.ButtonClick += (s, e) =>
            {
                // Buttons are matched by their Tag string from resources; a tag matching none of
                // these does nothing.
                if (e.Button.Properties.Tag.ToString() == "btnTagCheckAll") checkAllSignals();
                if (e.Button.Properties.Tag.ToString() == "btnTagUncheckAll") uncheckAllSignals();
                if (e.Button.Properties.Tag.ToString() == "btnTagCollapseAll") gridView1.CollapseAllGroups();
                if (e.Button.Properties.Tag.ToString() == "btnTagExpandAll") gridView1.ExpandAllGroups();
            };
        }

        private void populateCmbDivAmplitude(SignalViewModelBase signal)
        {
            // For example, a unit of "V" becomes "V/div", while "m/s" becomes "m/s div" so that no
            // second slash appears.
            var unitString = signal.Unit.Contains('/')
                                                ? signal.Unit + " div"
                                                : signal.Unit + "/div";

            // The combo repository item is shared by every row, so its items are rebuilt for each
            // signal's unit. Each item stores the raw double as its value, with image index 0.
            riImageComboDivAmplitude.Items.Clear();
            foreach (double val in DataViewerConstants.DivAmplitudeValues)
            {
                riImageComboDivAmplitude.Items.Add(Formatter.ToEngineer(val, unitString), val, 0);
            }
        }

        private void checkAllSignals()
        {
            CheckAllBtnClick?.Invoke(this, null);

            // The refresh comes after the event so the grid shows the values the handler has just
            // changed.
            gridLegend.RefreshDataSource();
        }

        private void uncheckAllSignals()
        {
            UncheckAllBtnClick?.Invoke(this, null);

            gridLegend.RefreshDataSource();
        }

        private void GridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            // ShowingEditor doubles as a click detector: action columns raise their event and
            // cancel the editor.
            if (DataSource == null) return;
            // Clicked on 'pencil' - edit signal
            if (gridView1.FocusedColumn == colSettings)
            {
                SettingsClick?.Invoke(this, null);
                e.Cancel = true;
            }
            // Clicked on 'zero offset'
            else if (gridView1.FocusedColumn == colOffset)
            {
                ZeroOffsetClick?.Invoke(this, null);
                e.Cancel = true;
            }
            else if (gridView1.FocusedColumn == colDelete)
            {
                DeleteBtnClick?.Invoke(this, null);
                e.Cancel = true;
            }
            else if (gridView1.FocusedColumn == colDivAmplitude)
            {
                var signal = gridView1.GetRow(gridView1.FocusedRowHandle) as SignalViewModelBase;

                // fixed DivAmplitude
                riImageComboDivAmplitude.Buttons[0].Visible = signal.HasFixedDivAmplitude;

                // fixed DivAmplitude
                if (signal.HasFixedDivAmplitude)
                {
                    // A signal with a fixed amplitude gets no dropdown editor.
                    e.Cancel = true;
                }
                // populate div amplitudes
                else
                {
                    populateCmbDivAmplitude(signal);
                }
            }
        }

        private void GridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Each signal's name is written in the colour of its curve, so the legend reads as a
            // key to the chart.
            if (e.Column == colDisplayName && gridView1.GetRow(e.RowHandle) is SignalViewModelBase signal)
                e.Appearance.ForeColor = signal.Color;
        }

        private void ToolTipController1_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            GridHitInfo hitInfo = gridView1.CalcHitInfo(e.ControlMousePosition);

            if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
            {
                DevExpress.Utils.ToolTipControlInfo info = null;
                // The key joins the row handle and the column name, for example "3colOffset", so
                // each cell counts as its own tooltip target.
                object o = hitInfo.RowHandle.ToString() + hitInfo.Column?.Name;

                // Only the offset and settings cells get a tooltip; any other cell leaves e.Info
                // unset.
                if (hitInfo.Column == colOffset)
                    info = new DevExpress.Utils.ToolTipControlInfo(o, DataViewerLocals.ZeroOffset);

                if (hitInfo.Column == colSettings)
                    info = new DevExpress.Utils.ToolTipControlInfo(o, DataViewerLocals.EditSignal);

                if (info != null) e.Info = info;
            }
        }

        public void RefreshControl()
        {
            // Lets the host repaint after changing signal data outside the grid.
            gridLegend.RefreshDataSource();
        }

        protected override void ApplyTheme(Theme theme)
        {
            // The button panel gets the real theme; only the grid gets the light copy below.
            ThemeHelper.ApplyTheme(windowsUIButtonPanel1, theme);
            // The names are written in their curves' colours, which read on a light face only: the
            // grid keeps the Light background's face and colours on Dark too.
            theme = new Theme { Name = theme.Name, Color = theme.Color, ThemeType = theme.ThemeType, Background = ThemeBackground.Light };
            ThemeHelper.ApplyTheme(gridView1, theme);
            // Focus, group-row and icon colours come from the light copy, so they stay the same on
            // a dark theme.
            gridView1.Appearance.FocusedRow.BackColor = theme.SkinFocusedRowColor;
            gridView1.Appearance.FocusedRow.ForeColor = theme.SkinForeColor;
            gridView1.Appearance.GroupRow.ForeColor = theme.SkinForeColor;
            // Recolours whatever group button image is currently set, so each call starts from the
            // last recoloured image.
            gridView1.Appearance.GroupButton.Image = ImageColorizer.GetColoredImage(gridView1.Appearance.GroupButton.Image, theme.SkinForeColor);
            riTextEditSettings.ContextImageOptions.Image = ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Tools.DataViewer.Edit-16.png"), theme.SkinForeColor);
            riTextEditOffset.ContextImageOptions.Image = ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Tools.DataViewer.ZeroOffset.png"), theme.SkinForeColor);
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == colGroup)
                e.DisplayText = ((SignalGroupType)e.Value).ToDescription();
        }
    }
}
