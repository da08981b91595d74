/*
 * Fills Subscriptions with view models for license-provider feature subscriptions whose FeatureId
 * matches a software package with ShowInOrders set. Those packages come from the inherited
 * _packageProvider, or from PackageProviderGlobal.GetDevicePackages when it is null. The list is
 * rebuilt when the provider status becomes Updated or when the package provider changes. After a
 * rebuild, one entry per name and status is made visible. Refresh asks the server for
 * subscriptions and reports a missing token, a failed call or an exception through
 * NotificationService.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.LicenseProvider;
using EkipConnect.Services.Notification;

namespace EkipConnect.Modules.Marketplace
{
    public class OrdersViewModel : MarketplaceChildViewModel
    {
        private readonly MarketplaceViewModel _parent;

        /// <summary>
        /// Starts true and is cleared only by a successful Refresh. Nothing here sets it back to
        /// true.
        /// </summary>
        public bool NeedUpdate { get; private set; } = true;
        public SubscriptionViewModelCollection Subscriptions { get; } = new SubscriptionViewModelCollection();
        private bool _updating;

        public OrdersViewModel()
        {
            
        }

        public OrdersViewModel(MarketplaceViewModel parent)
        {
            _parent = parent;
        }

        /// <summary>
        /// For each of the Active, Free and Locked statuses, only the first entry of each distinct
        /// Name gets Visible = true. For example, two Active "A" entries and one Free "A" entry
        /// make the first Active "A" and the Free "A" visible. The second Active "A" is left
        /// unchanged, and so are entries with any other status.
        /// </summary>
        private void setSubscriptionsVisibility()
        {
            var freeSubscriptions = Subscriptions.Where(x => x.Status == SubscriptionStatus.Free);
            var lockedSubscriptions = Subscriptions.Where(x => x.Status == SubscriptionStatus.Locked);
            var otherSubscriptions = Subscriptions.Where(x => x.Status == SubscriptionStatus.Active);

            foreach (var tmp in otherSubscriptions.Select(x => x.Name).Distinct())
            {
                otherSubscriptions.FirstOrDefault(x => x.Name == tmp).Visible = true;
            }

            foreach (var tmp in freeSubscriptions.Select(x => x.Name).Distinct())
            {
                freeSubscriptions.FirstOrDefault(x => x.Name == tmp).Visible = true;
            }


            foreach (var tmp in lockedSubscriptions.Select(x => x.Name).Distinct())
            {
                lockedSubscriptions.FirstOrDefault(x => x.Name == tmp).Visible = true;
            }
        }

        protected void LoadSubscriptions()
        {
            try
            {
                // List-change events are suppressed during the clear and re-add. The finally block
                // then restores them and sends a single reset, even if loading throws.
                Subscriptions.RaiseListChangedEvents = false;
                Subscriptions.Clear();

                if (_packageProvider != null)
                {
                    // The filter guarantees at least one package with the same FeatureId, so the
                    // First calls below cannot fail. When several packages share a FeatureId, the
                    // first one decides ShowInOrders and becomes SoftwarePackage.
                    var featureSubscriptions = LicenseProviderApi.FeatureSubscriptions.Where(x => _packageProvider.SoftwarePackages.Any(y => y.FeatureId == x.FeatureId))?.ToList();

                    foreach (var subscription in featureSubscriptions)
                    {
                        if (_packageProvider.SoftwarePackages.First(x => x.FeatureId == subscription.FeatureId).ShowInOrders)
                        {
                            Subscriptions.Add(new SubscriptionViewModel
                            {
                                Subscription = subscription, PackageProvider = _packageProvider,
                                SoftwarePackage = _packageProvider.SoftwarePackages.First(x => x.FeatureId == subscription.FeatureId)
                            });
                        }
                    }
                }
                else
                {
                    // With no provider, the global device packages are used instead, and each view
                    // model gets a null PackageProvider.
                    var globalPackages = PackageProviderGlobal.GetDevicePackages(null);

                    var featureSubscriptions = LicenseProviderApi.FeatureSubscriptions.Where(x => globalPackages.Any(y => y.FeatureId == x.FeatureId))?.ToList();

                    foreach (var subscription in featureSubscriptions)
                    {
                        if (globalPackages.First(x => x.FeatureId == subscription.FeatureId).ShowInOrders)
                        {
                            Subscriptions.Add(new SubscriptionViewModel
                            {
                                Subscription = subscription, PackageProvider = null,
                                SoftwarePackage = globalPackages.First(x => x.FeatureId == subscription.FeatureId)
                            });
                        }
                    }
                }

                // Visibility is set while events are still off, so bound views see only the
                // finished state.
                setSubscriptionsVisibility();

            }
            finally
            {
                Subscriptions.RaiseListChangedEvents = true;
                Subscriptions.ResetBindings();
            }
        }

        private void SetUpdating()
        {
            // True only while the API reports Updating. Any other status clears it.
            Updating = LicenseProviderApi.Status == LicenseProviderApiStatus.Updating;
        }

        public bool Updating
        {
            get { return _updating; }
            set { SetProperty(ref _updating, value); }
        }

        public DateTime LastUpdate
        {
            get { return LicenseProviderApi.LastUpdate; }
        }

        protected override void onLicenseProviderStatusChanged(LicenseProviderApiStatus status)
        {
            // Updating is refreshed on every status change, but the list is rebuilt only once the
            // status reaches Updated.
            SetUpdating();
            if (status == LicenseProviderApiStatus.Updated)
            {
                LoadSubscriptions();
            }
        }

        protected override void onPackagedProviderChanged()
        {
            LoadSubscriptions();
            // PackagesLabelVisible is derived from _packageProvider, so it has to be re-announced
            // when the provider changes.
            OnPropertyChanged(nameof(PackagesLabelVisible));
        }

        /// <summary>
        /// Refresh subscriptions from server
        /// </summary>
        public async Task Refresh()
        {
            try
            {
                // Without a stored JWT the server is never called. A warning is shown and
                // NeedUpdate stays as it was.
                if (string.IsNullOrEmpty(EkipConnect.Properties.Settings.Default.AuthenticationJwtToken))
                {
                    NotificationService.ShowNotification(SharedLocals.JwtTokenNullOrEmpty, NotificationType.Warning);
                    return;
                }
                // ConfigureAwait(true) resumes on the captured context, so the notification and
                // the NeedUpdate change run there. A false result shows a warning and leaves
                // NeedUpdate unchanged. Any exception is turned into an error notification that
                // carries its message.
                if (await LicenseProviderApi.GetFeatureSubscriptions().ConfigureAwait(true))
                {
                    NeedUpdate = false;
                }
                else
                {
                    NotificationService.ShowNotification(MarketplaceLocals.ErrorLicenseProvider, NotificationType.Warning);
                }
            }
            catch (Exception e)
            {
                NotificationService.ShowNotification(new NotificationOptions{Text = e.Message, NotificationType = NotificationType.Error});
            }
        }

        /// <summary>
        /// True when the global device packages are the source of the list.
        /// </summary>
        public bool PackagesLabelVisible => _packageProvider == null;
    }
}
