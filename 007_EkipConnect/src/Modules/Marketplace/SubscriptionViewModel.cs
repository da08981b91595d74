/*
 * Activates or resets one software package against one feature subscription and keeps the license
 * service in step. Activation runs a chain of checks: device channel and role, already active,
 * this class's preconditions, then the package's own preconditions. It then writes the activation
 * to the package, reads it back, marks the subscription Active for this device and PUTs it to the
 * license service. If the PUT fails, subscriptions are reloaded and the package is reset. Callers
 * set PackageProvider, SoftwarePackage and Subscription, as PackageViewModel does through object
 * initializers, before calling Activate or Reset.
 */
using DevExpress.Utils.Drawing;

using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.Marketplace;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.LicenseProvider;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Profiling;
using EkipConnect.Services.Telemetering;

using Newtonsoft.Json;

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace EkipConnect.Modules.Marketplace
{
    public class SubscriptionViewModel : ViewModelBase
    {
        bool _activating;
        /// <summary>
        /// Built once in the constructor; the lambdas read the properties at check time, so they
        /// see values assigned after construction.
        /// </summary>
        PreconditionCollection _activatePreconditions;
        

        public SubscriptionViewModel()
        {
            initPreconditions();
        }

        #region Properties
        public IPackageProvider PackageProvider { get; set; }
        public SoftwarePackage SoftwarePackage { get; set; }
        public FeatureSubscription Subscription { get; set; }
        public Models.Marketplace.Product MarketplaceProduct => SoftwarePackage == null ? null : MarketplaceManager.Catalogue.GetProductById(SoftwarePackage.FeatureId);
        /// <summary>
        /// Compatible only when both are set and share the same FeatureId.
        /// </summary>
        bool IsSubsriptionCompatible()
        {
            if (Subscription == null || SoftwarePackage == null)
                return false;

            return Subscription.FeatureId == SoftwarePackage.FeatureId;
        }
        public string Name => MarketplaceProduct?.Name;

        public string Description => MarketplaceProduct?.Description;

        public Image Image => MarketplaceProduct == null ? null : ImageColorizer.GetColoredImage(MarketplaceProduct.Image, ThemeManager.Theme.SkinForeColor);

        public string MarketplaceLink => MarketplaceProduct == null || !MarketplaceProduct.LinkDictionary.ContainsKey(Properties.Settings.Default.MarketplaceCulture) ? null : MarketplaceProduct.LinkDictionary[Properties.Settings.Default.MarketplaceCulture];

        /// <summary>
        /// Reads as Free when no subscription is set.
        /// </summary>
        public SubscriptionStatus Status => Subscription == null ? SubscriptionStatus.Free : Subscription.Status;

        /// <summary>
        /// Returns a bold localized label followed by the user name, using inline b tags; null
        /// without a subscription.
        /// </summary>
        public string BuyerUsername => Subscription == null ? null : $"<b>{MarketplaceLocals.PurchasedBy}</b> {Subscription.BuyerUsername}";

        public string OwnerUsername => Subscription == null ? null : $"<b>{MarketplaceLocals.OwnedBy}</b> {Subscription.OwnerUsername}";

        /// <summary>
        /// True when a package is set and the subscription is Free or Locked.
        /// </summary>
        public bool Activable => SoftwarePackage != null && (Subscription.Status == SubscriptionStatus.Free || Subscription.Status == SubscriptionStatus.Locked);

        public string BreakerSerialNumber => PackageProvider == null || !(PackageProvider as Device != null) ? null : (PackageProvider as Device).ModbusMap.DeviceInfo.BreakerSerialNumber;

        public string RelaySerialNumber => PackageProvider == null || !(PackageProvider as Device != null) ? null : (PackageProvider as Device).ModbusMap.DeviceInfo.RelaySerialNumber;

        public bool Activating
        {
            get { return _activating; }
            set { SetProperty(ref _activating, value, nameof(Activating)); }
        }
        /// <summary>
        /// Subscriptions with this one's status and FeatureId, whatever their device; LicenseCount
        /// counts them and gives 0 without a package.
        /// </summary>
        public IEnumerable<FeatureSubscription> Subscriptions => SoftwarePackage == null ? null : LicenseProviderApi.FeatureSubscriptions.Where(x => x.Status == Status && x.FeatureId == SoftwarePackage.FeatureId);

        public int LicenseCount => Subscriptions == null ? 0 : Subscriptions.Count();
        public bool Visible
        {
            get;
            set;
        }
        #endregion

        #region Methods
        void initPreconditions()
        {
            // Order decides the message: Activate shows the first unverified one, so a missing
            // subscription is reported before a missing package or a FeatureId mismatch.
            _activatePreconditions = new PreconditionCollection
            {
                new Precondition(true)
                    .VerifiedIf(() => Subscription != null)
                    .IfNotVerifiedDisplay(MarketplaceLocals.SubscriptionUndefined),
                new Precondition(true)
                    .VerifiedIf(() => SoftwarePackage != null)
                    .IfNotVerifiedDisplay(MarketplaceLocals.PkgUndefined),
                new Precondition(true)
                    .VerifiedIf(() => IsSubsriptionCompatible())
                    .IfNotVerifiedDisplay(MarketplaceLocals.ErrorSubscription),
            };
        }

        void reloadSubscriptions()
        {
            LicenseProviderApi.GetFeatureSubscriptions().ConfigureAwait(true);
        }
        /// <summary>
        /// A false result from Reset becomes an InvalidOperationException, which the callers turn
        /// into an error notification; on success the activation state is read again.
        /// </summary>
        void resetSoftwarePackage()
        {
            if (!SoftwarePackage.Reset())
                throw new InvalidOperationException("Reset Software Package");

            SoftwarePackage.ReadActivation();
        }
        public async Task Activate()
        {
            var result = false;
               
            try
            {
                // Unless the role is Develop, a Device must use the serial channel; any other
                // channel shows the key-required error and stops. Providers that are not a Device
                // skip this check.
                if (PackageProvider is Device device && PackageProvider is Device && 
                    device.CommunicationChannel != CommunicationChannel.Serial &&
                    RoleManager.Role != RoleType.Develop)
                {
                    NotificationService.ShowNotification(MarketplaceLocals.NeedTestAndProgrammingKey, NotificationType.Error);
                    return;
                }

                // An already active package is refused before any precondition is evaluated.
                if (SoftwarePackage.IsActivated)
                {
                    NotificationService.ShowNotification(Description + " " + MarketplaceLocals.AlreadyActive, NotificationType.Error);
                    return;
                }
                // Only the first failing precondition's message is shown: this class's list first,
                // then the package's own ActivatePreconditions.
                if (_activatePreconditions.Any(x => !x.Verified))
                {
                    NotificationService.ShowNotification(_activatePreconditions.First(x => !x.Verified).Message,
                        NotificationType.Warning);
                    return;
                }
                if (SoftwarePackage.ActivatePreconditions.Any(x => !x.Verified))
                {
                    NotificationService.ShowNotification(SoftwarePackage.ActivatePreconditions.First(x => !x.Verified).Message,
                        NotificationType.Warning);
                    return;
                }

                // A false result reports a device write failure and leaves the subscription
                // unchanged.
                if (!SoftwarePackage.Activate())
                {
                    NotificationService.ShowNotification(Description + " " + MarketplaceLocals.ActivationFailedOnDeviceWrite + ".", NotificationType.Error);
                    return;
                }

                SoftwarePackage.ReadActivation();
                // Owner defaults to the buyer when none is set. The subscription is bound to this
                // device only when both serial numbers are known; for example, breaker B1 and
                // relay R1 give one SubscribedDevice {B1, R1}, and otherwise the list is null.
                Subscription.OwnerUsername = Subscription.OwnerUsername ?? Subscription.BuyerUsername;
                Subscription.Status = SubscriptionStatus.Active;
                Subscription.SubscribedDevices = BreakerSerialNumber != null && RelaySerialNumber != null ? new SubscribedDevice[] { new SubscribedDevice { BreakerSerialNumber = BreakerSerialNumber, RelaySerialNumber = RelaySerialNumber } } : null;

                // Only a successful PUT sets result to true. On failure the local subscription
                // keeps its Active changes, subscriptions are reloaded and the package is reset.
                if (await LicenseProviderApi.PutFeatureSubscription(Subscription).ConfigureAwait(true))
                {
                    result = true;
                    NotificationService.ShowNotification(Description + " " + MarketplaceLocals.ActivationSuccess + ".", NotificationType.Success);
                }
                else
                {
                    NotificationService.ShowNotification(Description + " " + MarketplaceLocals.ActivationFailedOnLicenseManagerTransfer + ".", NotificationType.Error);
                    reloadSubscriptions();
                    resetSoftwarePackage();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including the one from resetSoftwarePackage, is shown as an error
                // notification carrying its message.
                NotificationService.ShowNotification(new NotificationOptions()
                {
                    Text = ex.Message,
                    NotificationType = NotificationType.Error
                });
            }
            finally
            {
                // Runs after every path inside try, including the early returns, so a blocked
                // attempt is logged with Result False.
                Telemetry.TrackEvent("Activate Subscription", new Dictionary<string, string> { { "Subscription", Subscription.RedeemCode}, { "SoftwarePackage", SoftwarePackage.FeatureId }, { "Result", result.ToString() } });
            }
        }
        public void ShowReadMore()
        {
            if (MarketplaceLink != null)
            {
                Telemetry.TrackEvent("Read More", new Dictionary<string, string> { { "MarketplaceProduct", JsonConvert.SerializeObject(MarketplaceProduct).ToString(CultureInfo.InvariantCulture) } });
                Process.Start(MarketplaceLink); 
            }
        }
        /// <summary>
        /// Reports the outcome as a success or failure notification built from the Description; an
        /// exception is caught here and not rethrown.
        /// </summary>
        public void Reset()
        {
            try
            {
                reloadSubscriptions();
                resetSoftwarePackage();
                NotificationService.ShowNotification(SharedLocals.Reset + " " + Description + " " + SharedLocals.Completed.ToLower(), NotificationType.Success);
            }
            catch
            {
                NotificationService.ShowNotification(SharedLocals.Reset + " " + Description + " " + SharedLocals.Failed.ToLower(), NotificationType.Error);
            }
        }
        #endregion
    }

    /// <summary>
    /// BindingList of subscription view models for data binding; it adds nothing to the base list.
    /// </summary>
    public class SubscriptionViewModelCollection : BindingList<SubscriptionViewModel>
    {
        public SubscriptionViewModelCollection() { }
    }
}
