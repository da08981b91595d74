/*
 * Keeps two bindable lists of software packages that are not yet activated and are flagged for the
 * catalogue, with all-in-one packages in a list of their own. The packages come from the current
 * package provider or, when there is none, from PackageProviderGlobal.GetDevicePackages(null). A
 * provider change detaches the old PropertyChanged handlers, refreshes the caption, rebuilds the
 * lists and then attaches handlers to the new packages. After that, any IsActivated change or an
 * Updated license status rebuilds the lists again. The class also transfers a redeem code to the
 * license service after the user confirms, opens the marketplace home page for the configured
 * culture, and asks the provider's packages to poll their activation.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.Marketplace;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Account;
using EkipConnect.Services.LicenseProvider;
using EkipConnect.Services.Message;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Telemetering;
using EkipConnect.Settings.Marketplace;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EkipConnect.Modules.Marketplace
{
    public class CatalogueViewModel : MarketplaceChildViewModel, IPollable
    {
        private string _caption;
        private bool _captionVisible;
        private readonly MarketplaceViewModel _parent;
        /// <summary>
        /// Undo action built by subscribeToPackageProviderChanges; it removes the handlers from the
        /// exact packages that were subscribed, and it is null while nothing is subscribed.
        /// </summary>
        private System.Action _unsubscribePackages;

        /// <summary>
        /// Non-all-in-one catalogue entries; the property is get-only, so loadPackages refills the
        /// same instance that controls are bound to.
        /// </summary>
        public PackageViewModelCollection Packages { get; } = new PackageViewModelCollection();
        /// <summary>
        /// Entries whose SoftwarePackage is an AllInOnePackage, kept apart from Packages.
        /// </summary>
        public PackageViewModelCollection PackagesAllInOne { get; } = new PackageViewModelCollection();
        public CatalogueViewModel() { }
        public CatalogueViewModel(MarketplaceViewModel parent)
        {
            _parent = parent;
        }
        #region Properties
        public string Caption {
            get { return _caption; }
            set { SetProperty(ref _caption, value, nameof(Caption)); }
        }
        public bool CaptionVisible {
            get { return _captionVisible; }
            set { SetProperty(ref _captionVisible, value, nameof(CaptionVisible)); }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Handlers are detached before reloading; the base class has already swapped the
        /// provider, so the packages subscribed earlier are remembered and unsubscribed here;
        /// the new provider is subscribed last so each package holds exactly one
        /// handler.
        /// </summary>
        protected override void onPackagedProviderChanged()
        {
            unsubscribeFromPackageProviderChanges();
            updateCaption();
            loadPackages();
            subscribeToPackageProviderChanges();
        }
        protected override void onLicenseProviderStatusChanged(LicenseProviderApiStatus status)
        {
            // Only an Updated status rebuilds the lists; any other status leaves them as they are.
            if (status == LicenseProviderApiStatus.Updated)
                loadPackages();
        }

        void subscribeToPackageProviderChanges()
        {
            if (_packageProvider != null)
            {
                // ToList takes a snapshot, so the unsubscribe closure removes handlers from the
                // same objects they were added to, even if SoftwarePackages later yields different
                // ones.
                var packages = _packageProvider.SoftwarePackages.ToList();
                foreach (var package in packages)
                    package.PropertyChanged += packageActivationChanged;
                _unsubscribePackages = () =>
                {
                    foreach (var package in packages)
                        package.PropertyChanged -= packageActivationChanged;
                };
            }
        }
        void unsubscribeFromPackageProviderChanges()
        {
            // Does nothing when no subscription is recorded, as on the first provider change;
            // clearing the field afterwards makes a second call a no-op.
            _unsubscribePackages?.Invoke();
            _unsubscribePackages = null;
        }
        void updateCaption()
        {
            // The caption is shown only while a provider exists; without one it is hidden and set
            // to null.
            CaptionVisible = _packageProvider != null;
            // The text is the localized SuggestedProduct string, a space and the provider's Device
            // name.
            Caption = _packageProvider != null ? MarketplaceLocals.SuggestedProduct + " " + (_packageProvider as Device).Name : null;
        }
        void loadPackages()
        {
            try
            {
                // Notifications are off during the rebuild, so bound controls don't refresh on
                // every Clear and Add; the finally block turns them back on and issues one
                // ResetBindings per list, even if the rebuild throws.
                Packages.RaiseListChangedEvents = false;
                PackagesAllInOne.RaiseListChangedEvents = false;
                Packages.Clear();
                PackagesAllInOne.Clear();

                if (_packageProvider != null)
                {
                    // Only packages that are not activated and have ShowInCatalogue set are
                    // listed; for example, with three packages where one is activated and one is
                    // hidden, only the third appears.
                    foreach (var package in _packageProvider.SoftwarePackages.Where(x => !x.IsActivated && x.ShowInCatalogue))
                    {
                        var packageViewModel = new PackageViewModel(package);
                        if (packageViewModel.SoftwarePackage is AllInOnePackage)
                        {
                            PackagesAllInOne.Add(packageViewModel);
                        }
                        else
                        {
                            Packages.Add(packageViewModel);
                        }
                    }
                }
                else
                {
                    // Without a provider, the global device package list goes through the same
                    // filter and the same all-in-one split.
                    foreach (var package in PackageProviderGlobal.GetDevicePackages(null).Where(x => !x.IsActivated && x.ShowInCatalogue))
                    {
                        var packageViewModel = new PackageViewModel(package);
                        if (packageViewModel.SoftwarePackage is AllInOnePackage)
                        {
                            PackagesAllInOne.Add(packageViewModel);
                        }
                        else
                        {
                            Packages.Add(packageViewModel);
                        }
                    }
                }
            }
            finally
            {
                Packages.RaiseListChangedEvents = true;
                PackagesAllInOne.RaiseListChangedEvents = true;
                Packages.ResetBindings();
                PackagesAllInOne.ResetBindings();
            }
        }
        void packageActivationChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only IsActivated changes rebuild the lists, so a newly activated package drops out
            // of the catalogue; other property changes are ignored.
            if (e.PropertyName == "IsActivated")
                loadPackages();
        }

        /// <summary>
        /// Returns true only when the license service answers OK. A null or empty code shows a
        /// warning, and a cancelled confirmation returns false; both happen before the try, so
        /// neither records telemetry.
        /// </summary>
        public async Task<bool> TransferRedeemCode(string redeemCode)
        {
            var result = false;

            if (string.IsNullOrEmpty(redeemCode))
            {
                NotificationService.ShowNotification(MarketplaceLocals.InsertRedeemCode, NotificationType.Warning);
                return result;
            }

            if (MessageService.ShowOkCancel(MarketplaceLocals.AcquireLicense, ConfirmationBoxImageType.Question, SharedLocals.Transfer, SharedLocals.Cancel) != DialogResult.OK)
                return result;

            // Read before the await and reported as Owner in the telemetry event.
            var owner = EkipConnectAccount.Instance.UserName;

            try
            {
                var statusCode = await LicenseProviderApi.TransferRedeemCode(redeemCode).ConfigureAwait(true);

                // Any status other than OK falls through the switch, and the method returns false
                // without a message.
                switch (statusCode)
                {
                    case HttpStatusCode.OK:
                        NotificationService.ShowNotification(MarketplaceLocals.RedeemTransferSuccess, NotificationType.Success);
                        result = true;
                        // Returning inside try still runs finally, which reports Result as True
                        // because result was set first.
                        return true;
                }
            }
            catch (HttpRequestException hre)
            {
                // Status code and server message are read from the exception's Data. No status
                // code is treated as a connection problem, 401 asks the user to log in, and any
                // other code is shown with the server message, or with the exception message when
                // Data holds none.
                var statusCode = (HttpStatusCode?)hre.Data["StatusCode"];
                var message = hre.Data["Message"]?.ToString() ?? hre.Message;

                if (statusCode == null)
                    MessageService.ShowWarning(MarketplaceLocals.VerifyInternetConnection);
                else if (statusCode == HttpStatusCode.Unauthorized)
                    MessageService.ShowError($"{statusCode}: {MarketplaceLocals.TryLogin}");
                else
                    MessageService.ShowError($"{statusCode}: {message}");
            }
            catch (Exception)
            {
                // Any other exception shows a generic transfer error notification.
                NotificationService.ShowNotification(MarketplaceLocals.ErrorTransfer, NotificationType.Error);
            }
            finally
            {
                // Runs for every path that enters the try; Result is False unless the OK branch
                // ran.
                Telemetry.TrackEvent("Transfer RedeemCode", new Dictionary<string, string> { { "RedeemCode", redeemCode }, { "Owner", owner }, { "Result", result.ToString() } });
            }

            return result;
        }

        public void GoToMarketplace()
        {
            // Only en-US and zh-CN have a home page; any other MarketplaceCulture finds no entry,
            // and nothing is opened.
            var dictionary = new Dictionary<string, string>
            {
                {
                    "en-US", AppSettings.Default.MarketplaceHome_en_US
                },
                {
                    "zh-CN", AppSettings.Default.MarketplaceHome_zh_CN
                }
            };

            var marketplaceLink = dictionary.ContainsKey(Properties.Settings.Default.MarketplaceCulture) ? dictionary[Properties.Settings.Default.MarketplaceCulture] : null;

            if (marketplaceLink != null)
                Process.Start(marketplaceLink);
        }

        public void ConfigurePoll()
        {
            // Without a provider nothing is polled; otherwise every package of the provider is
            // asked to poll its activation.
            if (_packageProvider != null)
                foreach (var package in _packageProvider.SoftwarePackages)
                    package.PollActivation();
        }
        #endregion
    }
}
