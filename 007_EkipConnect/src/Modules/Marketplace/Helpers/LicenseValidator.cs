/*
 * Decides whether the current device may use a marketplace feature and, if the user agrees, binds
 * the device's breaker to a subscription on the license server. ValidateLicense first reloads
 * subscriptions through LicenseProviderApi. getCandidateSubscription then checks the device, the
 * catalogue entry and the device's packages, and getCandidateSubscriptions filters the shared
 * LicenseProviderApi.FeatureSubscriptions list. A subscription already bound to this breaker only
 * asks the user to proceed; a free one gets the device appended and is sent back with
 * PutFeatureSubscription.
 */
using EkipConnect.Models;
using EkipConnect.Models.Marketplace;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.LicenseProvider;
using EkipConnect.Services.Message;
using EkipConnect.Services.Notification;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace EkipConnect.Modules.Marketplace.Helpers
{
    public class LicenseValidator
    {
        /// <summary>
        /// Device and FeatureId must be set before ValidateLicense; a null Device or empty
        /// FeatureId throws inside the lookup and surfaces as a warning.
        /// </summary>
        public Device Device { get; set; }
        public string FeatureId { get; set; }
        /// <summary>
        /// Left empty, the first candidate is taken; otherwise only a candidate with exactly this
        /// redeem code qualifies.
        /// </summary>
        public string RedeemCode { get; set; } = string.Empty;

        /// <summary>
        /// Returns null when no candidate matches, which ValidateLicense turns into a false result
        /// with no message.
        /// </summary>
        private async Task<FeatureSubscription> getCandidateSubscription()
        {
            if (string.IsNullOrEmpty(FeatureId))
                throw new ArgumentNullException(nameof(FeatureId));

            if (Device == null)
                throw new ArgumentNullException(nameof(Device));

            if (LicenseProviderApi.FeatureSubscriptions == null)
                throw new ArgumentNullException(nameof(LicenseProviderApi.FeatureSubscriptions));

            string breakerSerialNumber = Device?.ModbusMap?.DeviceInfo?.BreakerSerialNumber;
            string relaySerialNumber = Device?.ModbusMap?.DeviceInfo?.RelaySerialNumber;
            // Both serial numbers are required here because both go into the new SubscribedDevice,
            // although the filter below matches on the breaker serial only.
            if (string.IsNullOrEmpty(breakerSerialNumber) || string.IsNullOrEmpty(relaySerialNumber))
                throw new ArgumentNullException(MarketplaceLocals.BreakerSerialNumberMissing);

            PackageLicense license = MarketplaceManager.Catalogue.GetProductById(FeatureId) as PackageLicense;
            if (license == null)
                throw new ArgumentNullException(string.Format(MarketplaceLocals.LicenseNotFoundInCatalogue, FeatureId));

            // A device that is not an IPackageProvider yields null here and is rejected the same
            // way as one without a package for this feature.
            SoftwarePackage deviceFeature = (Device as IPackageProvider)?.SoftwarePackages.FirstOrDefault(p => p.FeatureId == FeatureId);

            if (deviceFeature == null)
                throw new ArgumentNullException(string.Format(MarketplaceLocals.DeviceNotImplementLicense, license.Name));

            var candidates = getCandidateSubscriptions();

            if (!string.IsNullOrEmpty(RedeemCode))
                return candidates?.FirstOrDefault(sb => sb.RedeemCode == RedeemCode);

            return candidates?.FirstOrDefault();
        }

        private System.Collections.Generic.IEnumerable<FeatureSubscription> getCandidateSubscriptions()
        {
            if (string.IsNullOrEmpty(FeatureId))
                throw new ArgumentNullException(nameof(FeatureId));

            if (Device == null)
                throw new ArgumentNullException(nameof(Device));

            if (LicenseProviderApi.FeatureSubscriptions == null)
                throw new ArgumentNullException(nameof(LicenseProviderApi.FeatureSubscriptions));

            string breakerSerialNumber = Device?.ModbusMap?.DeviceInfo?.BreakerSerialNumber;
            if (string.IsNullOrEmpty(breakerSerialNumber))
                throw new ArgumentNullException(MarketplaceLocals.BreakerSerialNumberMissing);

            PackageLicense license = MarketplaceManager.Catalogue.GetProductById(FeatureId) as PackageLicense;
            if (license == null)
                throw new ArgumentNullException(string.Format(MarketplaceLocals.LicenseNotFoundInCatalogue, FeatureId));

            Func<FeatureSubscription, bool> fsExpression = fs => (fs.FeatureId == FeatureId) &&
                                                           (fs.SubscribedDevices != null) &&
                                                           fs.SubscribedDevices.Any(sd => sd.BreakerSerialNumber == breakerSerialNumber);
            // Available subscriptions for this feature with room for the breaker: no device list
            // yet, or the breaker absent and fewer devices than license.MaxDeviceNumber. With a
            // maximum of 3, a subscription holding 2 devices qualifies and one holding 3 does not.
            Func<FeatureSubscription, bool> fsCandidateExpression = fs => (fs.FeatureId == FeatureId) && fs.Available &&
                                                                    ((fs.SubscribedDevices == null) ||
                                                                     (fs.SubscribedDevices.All(sb => sb.BreakerSerialNumber != breakerSerialNumber) &&
                                                                      fs.SubscribedDevices.Length < license.MaxDeviceNumber));
            // An existing binding takes precedence, so a breaker already on a subscription is not
            // offered another seat. Both branches return lazy Where queries that run when the
            // caller enumerates them.
            if (!LicenseProviderApi.FeatureSubscriptions.Any(fsExpression))
                return LicenseProviderApi.FeatureSubscriptions.Where(fsCandidateExpression);

            return LicenseProviderApi.FeatureSubscriptions.Where(fsExpression);
        }

        public async Task<bool> ValidateLicense()
        {
            bool success = false;

            try
            {
                // A false result throws and ends as a warning notification, so
                // FeatureSubscriptions is only read after a successful refresh.
                var fsUpdateResult = await LicenseProviderApi.GetFeatureSubscriptions().ConfigureAwait(true);

                if (!fsUpdateResult)
                    throw new InvalidOperationException(SharedLocals.UnableConnectToTheServer);

                FeatureSubscription featureSubscription = await getCandidateSubscription().ConfigureAwait(true);

                if (featureSubscription is FeatureSubscription fsb)
                {
                    // Replaces a null device list with an empty array so the Any and Concat calls
                    // below need no null checks.
                    fsb.SubscribedDevices = fsb.SubscribedDevices == null ? Array.Empty<SubscribedDevice>() : fsb.SubscribedDevices;
                    string breakerSerialNumber = Device?.ModbusMap?.DeviceInfo?.BreakerSerialNumber;
                    string relaySerialNumber = Device?.ModbusMap?.DeviceInfo?.RelaySerialNumber;
                    // Se l'interruttore non è ancora stato associato alla licenza.
                    if (!fsb.SubscribedDevices.Any(x => x.BreakerSerialNumber == breakerSerialNumber))
                    {
                        // Declining the prompt returns false and leaves the subscription
                        // unchanged.
                        if (MessageService.ShowYesNo(string.Format(MarketplaceLocals.LicenseActivationConfirm,
                            MarketplaceManager.Catalogue?.GetProductById(fsb.FeatureId)?.Description)) != System.Windows.Forms.DialogResult.Yes)
                            return success;

                        SubscribedDevice subscribedDevice = new SubscribedDevice() { BreakerSerialNumber = breakerSerialNumber, RelaySerialNumber = relaySerialNumber };
                        fsb.SubscribedDevices = fsb.SubscribedDevices.Concat(new SubscribedDevice[] { subscribedDevice })
                                                                     .ToArray();
                        // The buyer becomes owner only when no owner is set, and the Active status
                        // confirms the license before the update is sent.
                        fsb.OwnerUsername = fsb.OwnerUsername ?? fsb.BuyerUsername;
                        fsb.Status = SubscriptionStatus.Active; // In questo modo confermo la licenza stessa.

                        // The PUT result alone decides the return value and which notification is
                        // shown.
                        success = await LicenseProviderApi.PutFeatureSubscription(fsb).ConfigureAwait(true);
                        NotificationService.ShowNotification(success ? MarketplaceLocals.AddedDeviceToLicense
                                                                     : MarketplaceLocals.ErrorActivatingLicense,
                                                             success ? NotificationType.Success
                                                                     : NotificationType.Error);
                    }
                    else // Se l'interruttore è già associato alla stessa licenza.
                        success = MessageService.ShowOkCancel(string.Format(MarketplaceLocals.LicenseAlreadyAssociatedToDevice,
                                                            MarketplaceManager.Catalogue?.GetProductById(fsb.FeatureId)?.Description, breakerSerialNumber)
                                                            + Environment.NewLine + SharedLocals.PressOkToProceed) == System.Windows.Forms.DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // All exceptions end here, including the validation exceptions from the lookup
                // methods; the message is shown as a warning and the method returns false.
                success = false;
                NotificationService.ShowNotification(ex.Message, NotificationType.Warning);
            }

            return success;
        }
    }
}
