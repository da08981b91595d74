using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Trip history page of the monitoring area: one row per valid trip record with its currents
    /// and contact wear.
    /// </summary>
    public class TripsView : ThemedControl
    {
        private TripsViewModel _viewModel;
        private GridControl gridControl;
        private GridView gridView;

        public TripsView()
        {
            InitializeComponent();
        }

        public TripsViewModel ViewModel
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
            // The collection is a BindingList that the view model rebuilds after each poll, so the
            // grid follows it without being bound again.
            gridControl.DataSource = _viewModel?.Trips;
        }

        private void InitializeComponent()
        {
            gridControl = new GridControl();
            gridView = new GridView();
            gridView.Columns.AddVisible("Index", "#");
            gridView.Columns.AddVisible("TripType", "Trip");
            // The time ("14 December 2026 14:11:00") takes twice a column's share of the width.
            gridView.Columns.AddVisible("TripTime", "Time").Width = 150;
            gridView.Columns.AddVisible("IL1", "IL1");
            gridView.Columns.AddVisible("IL2", "IL2");
            gridView.Columns.AddVisible("IL3", "IL3");
            gridView.Columns.AddVisible("ContactWear", "Contact wear");
            gridView.Columns.AddVisible("Notes", "Notes");
            // A trip's notes take up to three lines (the threshold and the time, or a 59S1 trip's
            // three voltages), so each row has room for three.
            gridView.RowHeight = 3 * gridView.Appearance.Row.Font.Height + 6;
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridControl.Dock = DockStyle.Fill;
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            Controls.Add(gridControl);
            Name = "TripsView";
            Size = new System.Drawing.Size(700, 500);
        }

        protected override void ApplyTheme(Theme theme)
        {
            gridView.Appearance.FocusedRow.BackColor = theme.Color;
        }
    }
}
