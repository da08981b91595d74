/*
 * Shows the selected device's packages in a read-only grid, with a tool strip to refresh, activate
 * and reset. The reset button's visibility follows the view model. The refresh button is enabled
 * only while no update runs. The last-update label is refreshed each time the update state
 * changes. Bindings and handlers are set only when a non-null view model is assigned.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Marketplace
{
    /// <summary>
    /// The marketplace's device page: the selected device's packages that are active or have a
    /// licence to activate; refresh reads the licences again, activate and reset act on the
    /// focused package.
    /// </summary>
    public class DeviceView : ThemedControl
    {
        private DeviceViewModel _viewModel;
        private PanelControl panelTools;
        private SimpleButton btnRefresh;
        private SimpleButton btnActivate;
        private SimpleButton btnReset;
        private LabelControl labelLastUpdate;
        private GridControl gridPackages;
        private GridView viewPackages;

        public DeviceView()
        {
            InitializeComponent();
        }

        public DeviceViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                if (_viewModel != null)
                    bindView();
            }
        }

        private void bindView()
        {
            gridPackages.DataSource = _viewModel.Packages;

            DataBinder.SetBinding(btnReset, nameof(SimpleButton.Visible), _viewModel, nameof(DeviceViewModel.ShowResetButton), BindingType.OneWay);
            // The converter negates Updating, so refresh is disabled for the length of an update.
            DataBinder.SetBinding(btnRefresh, nameof(SimpleButton.Enabled), _viewModel, nameof(DeviceViewModel.Updating), BindingType.OneWay, x => !(bool)x);
            // Bound to Updating but showing LastUpdate: the converter ignores the flag and rereads
            // the time, so the label changes when an update starts or ends.
            DataBinder.SetBinding(labelLastUpdate, nameof(LabelControl.Text), _viewModel, nameof(DeviceViewModel.Updating), BindingType.OneWay, x => _viewModel.LastUpdate.ToString());

            // Awaited so the handler resumes on the UI thread; the button's state comes from the
            // Updating binding.
            btnRefresh.Click += async (s, e) => await _viewModel.Refresh().ConfigureAwait(true);
            btnActivate.Click += async (s, e) =>
            {
                // The pattern match skips activation when no row is focused.
                if (viewPackages.GetFocusedRow() is PackageViewModel package)
                    await package.Activate().ConfigureAwait(true);
            };
            btnReset.Click += (s, e) => (viewPackages.GetFocusedRow() as PackageViewModel)?.Reset();
            viewPackages.DoubleClick += (s, e) => (viewPackages.GetFocusedRow() as PackageViewModel)?.ShowReadMore();
        }

        /// <summary>
        /// The grid is added before the tool strip, so the strip docks at the top and the grid
        /// fills the space below it.
        /// </summary>
        private void InitializeComponent()
        {
            panelTools = new PanelControl();
            btnRefresh = new SimpleButton();
            btnActivate = new SimpleButton();
            btnReset = new SimpleButton();
            labelLastUpdate = new LabelControl();
            gridPackages = new GridControl();
            viewPackages = new GridView();
            SuspendLayout();
            panelTools.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelTools.Dock = DockStyle.Top;
            panelTools.Height = 32;
            panelTools.Name = "panelTools";
            btnRefresh.Bounds = new Rectangle(4, 4, 100, 24);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Text = "Refresh";
            btnActivate.Bounds = new Rectangle(112, 4, 100, 24);
            btnActivate.Name = "btnActivate";
            btnActivate.Text = "Activate";
            btnReset.Bounds = new Rectangle(220, 4, 100, 24);
            btnReset.Name = "btnReset";
            btnReset.Text = SharedLocals.Reset;
            labelLastUpdate.Location = new Point(332, 9);
            labelLastUpdate.Name = "labelLastUpdate";
            panelTools.Controls.AddRange(new Control[] { btnRefresh, btnActivate, btnReset, labelLastUpdate });
            viewPackages.GridControl = gridPackages;
            viewPackages.Columns.AddVisible(nameof(PackageViewModel.Name));
            viewPackages.Columns.AddVisible(nameof(PackageViewModel.Description));
            viewPackages.Columns.AddVisible(nameof(PackageViewModel.IsActive));
            viewPackages.Columns.AddVisible(nameof(PackageViewModel.AvailableLicenseCount));
            viewPackages.OptionsBehavior.Editable = false;
            gridPackages.Dock = DockStyle.Fill;
            gridPackages.MainView = viewPackages;
            gridPackages.Name = "gridPackages";
            Controls.Add(gridPackages);
            Controls.Add(panelTools);
            Name = "DeviceView";
            Size = new Size(800, 500);
            ResumeLayout(false);
        }
    }
}
