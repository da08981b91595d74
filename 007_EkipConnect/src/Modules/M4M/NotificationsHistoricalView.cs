/*
 * Shows a read-only grid bound to the view model's Notifications collection. Two one-way bindings
 * mirror the view model's progress value and visibility onto the progress bar at the top.
 * Assigning ViewModel does the binding, so a view without a view model shows an empty grid and an
 * idle bar.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using EkipConnect.Resources.Localization;
using System.Windows.Forms;

namespace EkipConnect.Modules.M4M
{
    /// <summary>
    /// Lists one notification history (alarms, warnings or errors) of an M4M meter, newest reads
    /// as the view model rebuilds them, with a progress bar shown until the first read completes.
    /// </summary>
    public class NotificationsHistoricalView : ThemedControl
    {
        private NotificationsHistoricalViewModel _viewModel;
        private GridControl gridControl1;
        private GridView gridView1;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;

        public NotificationsHistoricalView()
        {
            InitializeComponent();
        }

        public NotificationsHistoricalViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                onSetViewModel();
            }
        }

        /// <summary>
        /// This property is the target of a binding and passes straight through to the bar's
        /// position.
        /// </summary>
        public int Progress
        {
            get { return progressBarControl1.Position; }
            set { progressBarControl1.Position = value; }
        }

        public bool ProgressVisible
        {
            get { return progressBarControl1.Visible; }
            set { progressBarControl1.Visible = value; }
        }

        private void onSetViewModel()
        {
            // A null view model leaves the view unbound and empty.
            if (_viewModel == null)
                return;

            gridControl1.DataSource = _viewModel.Notifications;
            // The source property name is taken from this view's own Progress, so the view model
            // must expose properties with exactly these names.
            DataBinder.SetBinding(this, nameof(Progress), _viewModel, nameof(Progress), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this, nameof(ProgressVisible), _viewModel, nameof(ProgressVisible), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Grid columns are keyed by nameof on NotificationViewModel, so renaming one of its
        /// properties renames the field. Columns given no caption show the grid's default caption.
        /// </summary>
        private void InitializeComponent()
        {
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            SuspendLayout();

            gridView1.Columns.AddVisible(nameof(NotificationViewModel.Index), "#");
            gridView1.Columns.AddVisible(nameof(NotificationViewModel.Date), SharedLocals.Date);
            gridView1.Columns.AddVisible(nameof(NotificationViewModel.Time), SharedLocals.Time);
            gridView1.Columns.AddVisible(nameof(NotificationViewModel.Description));
            gridView1.Columns.AddVisible(nameof(NotificationViewModel.Category));
            gridView1.Columns.AddVisible(nameof(NotificationViewModel.Duration));
            gridView1.OptionsBehavior.Editable = false;
            gridView1.GridControl = gridControl1;

            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });

            progressBarControl1.Dock = DockStyle.Top;

            Controls.Add(gridControl1);
            Controls.Add(progressBarControl1);
            Name = nameof(NotificationsHistoricalView);
            ResumeLayout(false);
        }
    }
}
