/*
 * Shows the meter's demand history as a read-only grid, with a progress bar docked above it.
 * Setting ViewModel points the grid at the model's Rows list and binds the bar's position and
 * visibility to the model. The bar then tracks the history read and disappears once the model
 * hides it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using EkipConnect.Resources.Localization;
using System.Windows.Forms;

namespace EkipConnect.Modules.M4M
{
    /// <summary>
    /// Demand page of the meter: the demand values of the recent periods in one grid, with the
    /// read progress above it while the history is read.
    /// </summary>
    public class DemandView : ThemedControl
    {
        private readonly ProgressBarControl _progress = new ProgressBarControl { Dock = DockStyle.Top, Height = 20 };
        private readonly GridControl _grid = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView _gridView;
        private DemandViewModel _viewModel;

        public DemandView()
        {
            _gridView = new GridView(_grid);
            _gridView.Columns.AddVisible(nameof(DemandRow.Period), SharedLocals.Date);
            _gridView.Columns.AddVisible(nameof(DemandRow.Measure), SharedLocals.Measurement);
            _gridView.Columns.AddVisible(nameof(DemandRow.Level), SharedLocals.Threshold);
            // The value column has an empty caption.
            _gridView.Columns.AddVisible(nameof(DemandRow.Value), "");
            _gridView.Columns.AddVisible(nameof(DemandRow.Time), SharedLocals.MeasurementTime);
            // "G" is the general date and time pattern of the current culture: short date plus
            // long time.
            _gridView.Columns[nameof(DemandRow.Time)].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            _gridView.Columns[nameof(DemandRow.Time)].DisplayFormat.FormatString = "G";
            // Rows come only from the history read, so editing is switched off.
            _gridView.OptionsBehavior.Editable = false;
            _gridView.OptionsView.ShowIndicator = false;
            _grid.MainView = _gridView;
            // The grid is added first and the bar second so that the bar docks first. The bar
            // takes the top strip, and the grid fills what remains below it.
            Controls.Add(_grid);
            Controls.Add(_progress);
        }

        public DemandViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                onSetViewModel();
            }
        }

        public int Progress
        {
            get { return _progress.Position; }
            set { _progress.Position = value; }
        }

        public bool ProgressVisible
        {
            get { return _progress.Visible; }
            set { _progress.Visible = value; }
        }

        private void onSetViewModel()
        {
            if (_viewModel == null)
                return;
            // A null model returns earlier, so the grid keeps whatever source it had.
            _grid.DataSource = _viewModel.Rows;
            // These bindings are one-way, so changes in the model's properties push into this
            // control and nothing is written back.
            DataBinder.SetBinding(this, nameof(Progress), _viewModel, nameof(_viewModel.Progress), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this, nameof(ProgressVisible), _viewModel, nameof(_viewModel.ProgressVisible), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
        }
    }
}
