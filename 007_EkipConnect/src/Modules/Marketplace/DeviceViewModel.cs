/*
 * Presents the selected device's marketplace packages as a filtered, bindable list and keeps that
 * list current. The base class supplies the package provider and the license-status events. When
 * the provider changes, the IsActivated handlers move to the new packages and the list is rebuilt.
 * The list is also rebuilt when a watched package's activation changes or the license service
 * reports Updated. Refresh fetches feature subscriptions, and ConfigurePoll asks every package to
 * poll its activation.
 */
using EkipConnect.Models;
using EkipConnect.Services.LicenseProvider;
using EkipConnect.Resources.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EkipConnect.Services.Notification;
using System.ComponentModel;
using EkipConnect.Services.Permission;

namespace EkipConnect.Modules.Marketplace
{
    public class DeviceViewModel : MarketplaceChildViewModel, IPollable
    {
        protected bool _updating;
        private readonly MarketplaceViewModel _parent;
        private readonly PackageViewModelCollection _packages = new PackageViewModelCollection();
        /// <summary>
        /// Records exactly which packages received the activation handler, so removing handlers
        /// does not depend on whatever _packageProvider points to at that moment.
        /// </summary>
        private readonly List<SoftwarePackage> _subscribedPackages = new List<SoftwarePackage>();

        /// <summary>
        /// Starts true and is cleared only by a successful Refresh; nothing here sets it back to
        /// true.
        /// </summary>
        public bool NeedUpdate { get; private set; } = true;

        public DeviceViewModel(MarketplaceViewModel parent)
        {
            // Field initializers run before the base constructor, so both package lists already
            // exist when that constructor triggers onPackagedProviderChanged, while _parent is
            // assigned only after that first call.
            _parent = parent;

            subscribeToChanges();
        }
        
        public PackageViewModelCollection Packages => _packages;

        public bool Updating
        {
            get => _updating;
            set => SetProperty(ref _updating, value);
        }

        public DateTime LastUpdate => LicenseProviderApi.LastUpdate;

        /// <summary>
        /// False when no device is selected or the selected device does not implement
        /// IPackageProvider.
        /// </summary>
        public override bool Visible => PackageProvider != null;

        public bool ShowResetButton => PermissionManager.Marketplace.AllowResetSoftwarePackage;

        private void subscribeToChanges()
        {
            // Only the reset permission is watched; changes to any other permission are ignored.
            PermissionManager.Marketplace.PropertyChanged += async (s, e) =>
            {
                if (e.PropertyName == nameof(PermissionManager.Marketplace.AllowResetSoftwarePackage))
                {
                    OnPropertyChanged(nameof(ShowResetButton));
                }
            };
        }

        private void unsubscribeFromPackageProviderChanges()
        {
            foreach (SoftwarePackage package in _subscribedPackages)
            {
                package.PropertyChanged -= packageActivationChanged;
            }

            _subscribedPackages.Clear();
        }

        private void subscribeToPackagedProviderChanges()
        {
            if (_packageProvider != null)
            {
                foreach (SoftwarePackage package in _packageProvider.SoftwarePackages)
                {
                    package.PropertyChanged += packageActivationChanged;
                    _subscribedPackages.Add(package);
                }
            }
        }

        private void loadPackages()
        {
            try
            {
                // Suspending notifications lets bound views see the clear and all adds as a single
                // reset instead of one event per item; the finally block restores notifications
                // even if reading the provider throws.
                _packages.RaiseListChangedEvents = false;
                _packages.Clear();

                if (_packageProvider != null)
                {
                    foreach (var item in _packageProvider.SoftwarePackages.Where(x => x.ShowInDevice))
                    {
                        PackageViewModel vm = new PackageViewModel(item);

                        // Example: a package flagged ShowInDevice that is neither active nor has
                        // available subscriptions is left out of the list.
                        if (vm.IsActive || vm.HasAvailableSubscriptions)
                        {
                            _packages.Add(vm);
                        }
                    }
                }
            }
            finally
            {
                _packages.RaiseListChangedEvents = true;
                _packages.ResetBindings();
            }
        }

        private void setUpdating()
        {
            // True only while the license service status is Updating; any other status clears it.
            Updating = LicenseProviderApi.Status == LicenseProviderApiStatus.Updating;
        }

        private void packageActivationChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any activation change rebuilds the whole list, so a package can appear or disappear
            // as soon as it becomes active or inactive.
            if (e.PropertyName == nameof(SoftwarePackage.IsActivated))
            {
                loadPackages();
            }
        }

        /// <summary>
        /// Handlers are removed before the list is rebuilt; the provider field already holds the
        /// new value when this runs, so removal acts on the packages recorded at subscription.
        /// </summary>
        protected override void onPackagedProviderChanged()
        {
            unsubscribeFromPackageProviderChanges();

            loadPackages();

            subscribeToPackagedProviderChanges();
        }

        protected override void onLicenseProviderStatusChanged(LicenseProviderApiStatus status)
        {
            setUpdating();

            // The Updating flag follows every status change, but the list is rebuilt only once the
            // license service reports Updated.
            if (status == LicenseProviderApiStatus.Updated)
            {
                loadPackages();
            }
        }

        public async Task Refresh()
        {
            try
            {
                // Without a stored authentication token the request is never attempted, and
                // NeedUpdate stays true.
                if (string.IsNullOrEmpty(Properties.Settings.Default.AuthenticationJwtToken))
                {
                    NotificationService.ShowNotification(SharedLocals.JwtTokenNullOrEmpty, NotificationType.Warning);
                    return;
                }

                // ConfigureAwait(true) resumes on the captured context, so the notifications below
                // are raised there.
                bool result = await LicenseProviderApi.GetFeatureSubscriptions().ConfigureAwait(true);

                if (result)
                {
                    NeedUpdate = false; return;
                }

                NotificationService.ShowNotification(MarketplaceLocals.ErrorLicenseProvider, NotificationType.Warning);
            }
            catch (Exception ex)
            {
                // Exceptions are not rethrown: the message is shown as an error notification and
                // NeedUpdate keeps its previous value.
                var optionsNotifiy = new NotificationOptions
                {
                    Text = ex.Message,
                    NotificationType = NotificationType.Error
                };

                NotificationService.ShowNotification(optionsNotifiy);
            }
        }

        public void ConfigurePoll()
        {
            // Polls every package of the provider, including those filtered out of Packages;
            // without a provider nothing happens.
            if (_packageProvider != null)
            {
                foreach (SoftwarePackage package in _packageProvider.SoftwarePackages)
                {
                    package.PollActivation();
                }
            }
        }

    }
}
