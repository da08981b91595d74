/*
 * Shows a grid of subscription view models under a toolbar with Refresh and Activate buttons.
 * Setting ViewModel binds the grid to its Subscriptions collection, and it wires the buttons and a
 * double-click to the view model or to the focused row. Refresh is disabled while the view model
 * reports Updating, and the grid shows only the rows whose Visible is true.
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
    /// The marketplace's licences page: one row for each product and subscription status, with
    /// buyer, owner and count; refresh reads the licences again, activate uses the focused one on
    /// the selected device.
    /// </summary>
    public class OrdersView : ThemedControl
    {
        private OrdersViewModel _viewModel;
        private PanelControl panelTools;
        private SimpleButton btnRefresh;
        private SimpleButton btnActivate;
        private GridControl gridSubscriptions;
        private GridView viewSubscriptions;

        public OrdersView()
        {
            InitializeComponent();
        }

        public OrdersViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                // A null assignment stores null and leaves the earlier bindings and handlers in
                // place.
                if (_viewModel != null)
                    bindView();
            }
        }

        private void bindView()
        {
            gridSubscriptions.DataSource = _viewModel.Subscriptions;

            // The converter inverts Updating, so Refresh is greyed out while it is true; the cast
            // requires Updating to be a bool.
            DataBinder.SetBinding(btnRefresh, nameof(SimpleButton.Enabled), _viewModel, nameof(OrdersViewModel.Updating), BindingType.OneWay, x => !(bool)x);

            // ConfigureAwait(true) resumes on the UI thread, where the grid and the buttons may be
            // touched.
            btnRefresh.Click += async (s, e) => await _viewModel.Refresh().ConfigureAwait(true);
            btnActivate.Click += async (s, e) =>
            {
                // Nothing happens when no row is focused, when the row is not a
                // SubscriptionViewModel or when it is not Activable.
                if (viewSubscriptions.GetFocusedRow() is SubscriptionViewModel subscription && subscription.Activable)
                    await subscription.Activate().ConfigureAwait(true);
            };
            // The null-conditional call skips the double-click when no subscription row is
            // focused.
            viewSubscriptions.DoubleClick += (s, e) => (viewSubscriptions.GetFocusedRow() as SubscriptionViewModel)?.ShowReadMore();
        }

        private void InitializeComponent()
        {
            panelTools = new PanelControl();
            btnRefresh = new SimpleButton();
            btnActivate = new SimpleButton();
            gridSubscriptions = new GridControl();
            viewSubscriptions = new GridView();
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
            panelTools.Controls.AddRange(new Control[] { btnRefresh, btnActivate });
            viewSubscriptions.GridControl = gridSubscriptions;
            viewSubscriptions.Columns.AddVisible(nameof(SubscriptionViewModel.Name), SharedLocals.Name);
            viewSubscriptions.Columns.AddVisible(nameof(SubscriptionViewModel.Status), SharedLocals.Status);
            viewSubscriptions.Columns.AddVisible(nameof(SubscriptionViewModel.LicenseCount), MarketplaceLocals.LicenseCount);
            viewSubscriptions.Columns.AddVisible(nameof(SubscriptionViewModel.BuyerUsername), MarketplaceLocals.Buyer);
            viewSubscriptions.Columns.AddVisible(nameof(SubscriptionViewModel.OwnerUsername), MarketplaceLocals.Owner);
            viewSubscriptions.OptionsBehavior.Editable = false;
            // Only one row per product and status is marked visible by the view model.
            viewSubscriptions.ActiveFilterString = "[" + nameof(SubscriptionViewModel.Visible) + "]";
            gridSubscriptions.Dock = DockStyle.Fill;
            gridSubscriptions.MainView = viewSubscriptions;
            gridSubscriptions.Name = "gridSubscriptions";
            Controls.Add(gridSubscriptions);
            Controls.Add(panelTools);
            Name = "OrdersView";
            Size = new Size(800, 500);
            ResumeLayout(false);
        }
    }
}
