/*
 * Shows the marketplace catalogue as two read-only grids, one bound to the view model's available
 * packages and one to its all-in-one packages. A tool strip above them holds the redeem-code box
 * and three buttons. The caption's text and visibility follow the view model one way. Buttons and
 * double-clicks pass to the view model or to the focused package. Nothing is bound until a
 * non-null view model is assigned.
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
    /// The marketplace's catalogue page: the packages not yet active, the all-in-one packages, a
    /// redeem code to transfer and the link to the online marketplace.
    /// </summary>
    public class CatalogueView : ThemedControl
    {
        private CatalogueViewModel _viewModel;
        private LabelControl labelCaption;
        private PanelControl panelTools;
        private TextEdit txtRedeemCode;
        private SimpleButton btnTransfer;
        private SimpleButton btnBuy;
        private SimpleButton btnMarketplace;
        private GridControl gridPackages;
        private GridView viewPackages;
        private GridControl gridAllInOne;
        private GridView viewAllInOne;

        public CatalogueView()
        {
            InitializeComponent();
        }

        public CatalogueViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                if (_viewModel != null)
                    bindView();
            }
        }

        /// <summary>
        /// Every call adds the click handlers again.
        /// </summary>
        private void bindView()
        {
            gridPackages.DataSource = _viewModel.Packages;
            gridAllInOne.DataSource = _viewModel.PackagesAllInOne;

            DataBinder.SetBinding(labelCaption, nameof(LabelControl.Text), _viewModel, nameof(CatalogueViewModel.Caption), BindingType.OneWay);
            DataBinder.SetBinding(labelCaption, nameof(LabelControl.Visible), _viewModel, nameof(CatalogueViewModel.CaptionVisible), BindingType.OneWay);

            // ConfigureAwait(true) resumes on the UI thread, where the text box may be written.
            // The code is cleared only when the transfer reports success, so a rejected code stays
            // for correction.
            btnTransfer.Click += async (s, e) =>
            {
                if (await _viewModel.TransferRedeemCode(txtRedeemCode.Text).ConfigureAwait(true))
                    txtRedeemCode.Text = string.Empty;
            };
            // With no focused row, GetFocusedRow yields nothing that casts to PackageViewModel,
            // and the click does nothing.
            btnBuy.Click += (s, e) => (viewPackages.GetFocusedRow() as PackageViewModel)?.Buy();
            btnMarketplace.Click += (s, e) => _viewModel.GoToMarketplace();
            viewPackages.DoubleClick += (s, e) => (viewPackages.GetFocusedRow() as PackageViewModel)?.ShowReadMore();
            // Read-more opens from either grid for whichever package row has the focus.
            viewAllInOne.DoubleClick += (s, e) => (viewAllInOne.GetFocusedRow() as PackageViewModel)?.ShowReadMore();
        }

        /// <summary>
        /// Makes a read-only view with one visible column per field, in the given order, and sets
        /// it as the grid's main view. The view is returned so callers can adjust captions.
        /// </summary>
        private static GridView createView(GridControl grid, params string[] fields)
        {
            var view = new GridView { GridControl = grid };
            foreach (var field in fields)
                view.Columns.AddVisible(field);
            view.OptionsBehavior.Editable = false;
            grid.MainView = view;
            return view;
        }

        /// <summary>
        /// Docked controls are laid out from the last added: the caption takes the top and the tool
        /// strip goes under it. The all-in-one grid takes 120 pixels at the bottom, and the
        /// packages grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            labelCaption = new LabelControl();
            panelTools = new PanelControl();
            txtRedeemCode = new TextEdit();
            btnTransfer = new SimpleButton();
            btnBuy = new SimpleButton();
            btnMarketplace = new SimpleButton();
            gridPackages = new GridControl();
            gridAllInOne = new GridControl();
            SuspendLayout();
            labelCaption.Dock = DockStyle.Top;
            labelCaption.Name = "labelCaption";
            labelCaption.Padding = new Padding(4);
            panelTools.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelTools.Dock = DockStyle.Top;
            panelTools.Height = 32;
            panelTools.Name = "panelTools";
            txtRedeemCode.Bounds = new Rectangle(4, 6, 240, 20);
            txtRedeemCode.Name = "txtRedeemCode";
            btnTransfer.Bounds = new Rectangle(252, 4, 100, 24);
            btnTransfer.Name = "btnTransfer";
            btnTransfer.Text = SharedLocals.Transfer;
            btnBuy.Bounds = new Rectangle(360, 4, 100, 24);
            btnBuy.Name = "btnBuy";
            btnBuy.Text = "Buy";
            btnMarketplace.Bounds = new Rectangle(468, 4, 120, 24);
            btnMarketplace.Name = "btnMarketplace";
            btnMarketplace.Text = SharedLocals.Marketplace;
            panelTools.Controls.AddRange(new Control[] { txtRedeemCode, btnTransfer, btnBuy, btnMarketplace });
            gridPackages.Dock = DockStyle.Fill;
            gridPackages.Name = "gridPackages";
            viewPackages = createView(gridPackages, nameof(PackageViewModel.Name), nameof(PackageViewModel.Description), nameof(PackageViewModel.PackageGroup));
            viewPackages.Columns[nameof(PackageViewModel.PackageGroup)].Caption = SharedLocals.Type;
            gridAllInOne.Dock = DockStyle.Bottom;
            gridAllInOne.Height = 120;
            gridAllInOne.Name = "gridAllInOne";
            viewAllInOne = createView(gridAllInOne, nameof(PackageViewModel.Name), nameof(PackageViewModel.Description));
            Controls.Add(gridPackages);
            Controls.Add(gridAllInOne);
            Controls.Add(panelTools);
            Controls.Add(labelCaption);
            Name = "CatalogueView";
            Size = new Size(800, 500);
            ResumeLayout(false);
        }
    }
}
