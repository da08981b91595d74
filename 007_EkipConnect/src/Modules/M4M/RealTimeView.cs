/*
 * Shows the real-time tiles as read-only grids, two per row in a scrolling table. The grids redraw
 * after each poll of the view model. The view model writes every Info.Value before raising
 * PollCompleted, so a refresh shows the values of that poll. Changing or disposing the view
 * detaches the poll handler.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using EkipConnect.Helpers;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules.M4M
{
    /// <summary>
    /// Real-time page of the meter: one grid a tile, its caption above and its rows of caption and
    /// value, refreshed after each poll.
    /// </summary>
    public class RealTimeView : ThemedControl
    {
        private readonly TableLayoutPanel _table = new TableLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        private RealTimeViewModel _viewModel;

        public RealTimeView()
        {
            Controls.Add(_table);
        }

        public RealTimeViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // The previous view model is detached first, so only the current one drives
                // refreshes.
                if (_viewModel != null)
                    _viewModel.PollCompleted -= viewModel_PollCompleted;
                _viewModel = value;
                onSetViewModel();
            }
        }

        private void onSetViewModel()
        {
            // Removes the grids of the previous view model before new ones are built.
            _table.Controls.Clear();
            if (_viewModel == null)
                return;
            // With the seven real-time tiles, the two equal columns give four rows, the last
            // holding only the power factor.
            _table.ColumnCount = 2;
            _table.ColumnStyles.Clear();
            _table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            _table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            foreach (var tile in _viewModel.Tiles)
            {
                var grid = new GridControl { Dock = DockStyle.Fill, Height = 180 };
                var view = new GridView(grid);
                view.Columns.AddVisible(nameof(Info.Caption), tile.Caption);
                // Each row pairs a short caption such as I1 with its formatted value, so the value
                // column needs no header.
                view.Columns.AddVisible(nameof(Info.Value), "");
                view.OptionsBehavior.Editable = false;
                view.OptionsView.ShowIndicator = false;
                grid.MainView = view;
                // Bound to a copied list of the same Info objects, which is why RefreshDataSource
                // is enough to show new values.
                grid.DataSource = tile.InfoCollection.ToList();
                _table.Controls.Add(grid);
            }
            // Subscribing after the loop keeps the event from arriving while grids are still being
            // added.
            _viewModel.PollCompleted += viewModel_PollCompleted;
        }

        private void viewModel_PollCompleted(object sender, System.EventArgs e)
        {
            // Polls can complete off the UI thread, so the refresh is routed through the helper
            // before the grids are touched.
            this.InvokeOnUiThreadIfRequired(() =>
            {
                foreach (var grid in _table.Controls.OfType<GridControl>())
                    grid.RefreshDataSource();
            });
        }

        protected override void Dispose(bool disposing)
        {
            // Without this, the view model would keep a reference to the disposed view through the
            // handler.
            if (disposing && _viewModel != null)
                _viewModel.PollCompleted -= viewModel_PollCompleted;
            base.Dispose(disposing);
        }
    }
}
