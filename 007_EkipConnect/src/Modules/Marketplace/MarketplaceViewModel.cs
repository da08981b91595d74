/*
 * Builds three child view models (catalogue, device and licenses), gives each a string id and adds
 * them to Children in that order. It re-raises the device child's visibility changes as
 * ChildVisibleChanged. A change of SelectedId first records a telemetry page view and then raises
 * PropertyChanged. ConfigurePoll passes the call on to the children, and the start and stop
 * methods pass straight through to LicenseProviderApi.
 */
using System;
using System.Linq;
using EkipConnect.Services.LicenseProvider;
using EkipConnect.Services.Telemetering;

namespace EkipConnect.Modules.Marketplace
{
    public class MarketplaceViewModel : ViewModelBase, IPollable
    {
        private CatalogueViewModel _catalogueViewModel;
        private DeviceViewModel _deviceViewModel;
        private OrdersViewModel _ordersViewModel;

        /// <summary>
        /// Starts as the catalogue child's id. Because the field is set directly, the first page
        /// gets no telemetry call.
        /// </summary>
        private string _selectedId = "Catalogue";

        public event EventHandler ChildVisibleChanged;

        public MarketplaceViewModel()
        {
            // Order matters here, because the subscription step dereferences _deviceViewModel,
            // which is only assigned during initialisation.
            initChildViewModels();
            subscribeToChildViewModelChanges();
        }

        public string SelectedId
        {
            get { return _selectedId; }
            set
            {
                // An equal value returns early, so telemetry and PropertyChanged fire only on a
                // real change.
                if (_selectedId == value) return;
                if (_selectedId != value)
                {
                    _selectedId = value;
                    onSelectedIdChanged();
                }
            }
        }

        private void subscribeToChildViewModelChanges()
        {
            // Only the device child is wired. Visibility changes of the catalogue or licenses
            // child do not raise ChildVisibleChanged.
            _deviceViewModel.VisibleChanged += (s, e) =>
            {
                riseChildVisibleChanged();
            };
        }

        private void initChildViewModels()
        {
            _catalogueViewModel = new CatalogueViewModel(this) { Id = "Catalogue" };
            _deviceViewModel = new DeviceViewModel(this) { Id = "Device" };
            _ordersViewModel = new OrdersViewModel(this) { Id = "Licenses" };
            Children.Add(_catalogueViewModel);
            Children.Add(_deviceViewModel);
            Children.Add(_ordersViewModel);
        }

        private void onSelectedIdChanged()
        {
            // The page view is tracked before listeners are notified of the new value.
            Telemetry.TrackPage(SelectedId, null);
            riseSelectedIdChanged();
        }

        private void riseSelectedIdChanged()
        {
            OnPropertyChanged(nameof(SelectedId));
        }

        private void riseChildVisibleChanged()
        {
            // Listeners receive a null sender, not this instance.
            ChildVisibleChanged?.Invoke(null, EventArgs.Empty);
        }

        public void StartPollLicenseProvider()
        {
            LicenseProviderApi.StartPoll();
        }

        public void StopPollLicenseProvider()
        {
            LicenseProviderApi.StopPoll();
        }

        public bool ChildrenVisibleByName(string documentTag)
        {
            // Short-circuits, so a null, empty or unknown tag returns false before the indexer and
            // cast are reached.
            return !string.IsNullOrEmpty(documentTag) 
                   && Children.Contains(documentTag) 
                   && (Children[documentTag] as MarketplaceChildViewModel).Visible;
        }

        public void ConfigurePoll()
        {
            // Children that do not implement IPollable are skipped.
            foreach (IPollable pollable in Children.OfType<IPollable>())
            {
                pollable.ConfigurePoll();
            }
        }
    }
}
