/*
 * Binds the page view model's history table to a grid and fills the action panel with one push
 * button per visible page action, and each button's click runs its action. Once the columns exist
 * they are centred, sized and made read-only, and the sizing runs again on every grid resize.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using EkipConnect.Helpers;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    public partial class HistoryPageBuilder
    {
        readonly Font defaultFont = new Font(
               "Helvetica Neue eText Pro Light",
               12F,
               FontStyle.Regular,
               GraphicsUnit.Pixel);

        public void BuildHistoryView(HistoryPageControl ctrl)
        {
            var gridControl = ctrl.GridControl;
            var gridView = ctrl.GridView;

            gridControl.DataSource = ctrl.ViewModel.HistoryTable;

            // Turning off auto width lets the widths set by updateColumnsWidth stick, instead of
            // the grid fitting its columns to its own width.
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.OptionsCustomization.AllowSort = false;
            // The columns must exist before the calls at the end of this method, which only touch
            // columns already in gridView.Columns.
            gridView.PopulateColumns(ctrl.ViewModel.HistoryTable);

            var page = ctrl.ViewModel.Page;
            var btnPanel = ctrl.ActionButtonPanel;
            btnPanel.Font = defaultFont;
            // Clearing first means a rebuild replaces the old buttons rather than adding to them.
            btnPanel.Buttons.Clear();

            // Actions from every group are flattened in group order, and hidden ones get no
            // button.
            var actions = page.ActionGroups.SelectMany(x => x.Actions).Where(x => x.Visible);

            foreach (var action in actions)
            {
                var newButton = new WindowsUIButton()
                {
                    Caption = action.Name,
                    Style = ButtonStyle.PushButton,
                    Image = ImageHelper.GetImageFromResources("Classic.Upload-24.png")
                };

                newButton.ImageOptions.Location = ImageLocation.BeforeText;

                // The foreach variable is fresh on each iteration, so each handler runs its own
                // action rather than the last one.
                newButton.Click += (s, e) => action.Execute();

                btnPanel.Buttons.Add(newButton);
            }

            centerColumnsText(gridView);
            updateColumnsWidth(gridView);
            customizeColumns(gridView);

            gridControl.Resize += (s, e) => updateColumnsWidth(gridView);
        }

        void centerColumnsText(GridView gridView)
        {
            foreach (GridColumn col in gridView.Columns)
                col.AppearanceHeader.TextOptions.HAlignment = col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        }

        /// <summary>
        /// Shares the grid's width equally among the visible columns, down to each column's minimum
        /// width; the grid scrolls horizontally when the columns do not fit.
        /// </summary>
        void updateColumnsWidth(GridView gridView)
        {
            var columns = gridView.Columns.Cast<GridColumn>().Where(x => x.Visible).ToList();
            if (columns.Count == 0)
                return;

            // Integer division drops the remainder. For example, 601 px over 4 columns gives 150
            // each and leaves 1 px unused. With a MinWidth of 200 each column gets 200, which is
            // 800 px in all.
            int share = gridView.GridControl.ClientSize.Width / columns.Count;
            foreach (var col in columns)
                col.Width = System.Math.Max(share, col.MinWidth);
        }

        void customizeColumns(GridView gridView)
        {
            foreach (GridColumn col in gridView.Columns)
                col.OptionsColumn.ReadOnly = true;
        }
    }
}
