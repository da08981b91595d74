/*
 * Shows a tile panel and a parameters panel side by side, both driven by one
 * ProtectionSetViewModel. Assigning ViewModel passes child view models to both panels, copies the
 * image, title and subtitle into the image panel, then binds ParametersVisible one way from the
 * view model. It also sends both info and tile clicks to ShowBreakerInfo. When the parameters are
 * shown, the panel image is hidden.
 */
using System.Windows.Forms;
using EkipConnect.Modules.Protections;

namespace EkipConnect.Modules
{
    public partial class ProtectionSetView : UserControl
    {
        public ProtectionSetView()
        {
            InitializeComponent();
        }

        private ProtectionSetViewModel _viewModel;

        public ProtectionSetViewModel ViewModel
        {
            get { return _viewModel;}
            set
            {
                _viewModel = value;
                onSetViewModel();
            }
        }

        public bool ParametersVisible
        {
            // Reads the layout item's own visibility, so this starts false because the designer
            // sets the item to Never.
            get { return DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.ToBoolean(layoutParams.Visibility); }
            set
            {
                layoutParams.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(value);
                imagePanel1.ImageVisible = !value;
            }
        }

        /// <summary>
        /// The assigned view model must be non-null, because each step below reads its members.
        /// </summary>
        private void onSetViewModel()
        {
            setChildViewModels();
            initView();
            bindView();
        }

        private void initView()
        {
            imagePanel1.Image = _viewModel.Image;
            imagePanel1.Title = _viewModel.ImageTitle;
            imagePanel1.Subtitle = _viewModel.ImageSubtitle;
        }

        private void bindView()
        {
            layoutControl1.UseLocalBindingContext = true;
            DataBinder.SetBinding(this, "ParametersVisible", _viewModel, "ParametersVisible", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            imagePanel1.InfoClick += (s, e) => _viewModel.ShowBreakerInfo();
            imagePanel1.TileClick += (s, e) => _viewModel.ShowBreakerInfo();
        }

        private void setChildViewModels()
        {
            protectionTilesView1.ViewModel = _viewModel.ProtectionTilesViewModel;
            protectionParamsCollectionView1.ViewModel = _viewModel.ProtectionParamsCollectionViewModel;
        }

        public void RefreshData()
        {
            // Only the tile view is refreshed; the parameters view is left as it is.
            protectionTilesView1.RefreshData();
        }
    }
}
