/*
 * Wraps one SoftwarePackage for display in the marketplace catalogue. Its name, description, image
 * and group come from the catalogue product with the same FeatureId, and its license counts come
 * from LicenseProviderApi.FeatureSubscriptions. Most properties are computed on each read, so they
 * follow the current package, provider and subscription data without cached state. Buy and
 * ShowReadMore record a telemetry event and open the product's culture-specific link. Activate and
 * Reset pass the work to a new SubscriptionViewModel built around this package.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

using DevExpress.Utils.Drawing;

using EkipConnect.Models;
using EkipConnect.Models.Marketplace;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.LicenseProvider;
using EkipConnect.Services.Telemetering;

using Newtonsoft.Json;
using System;

namespace EkipConnect.Modules.Marketplace
{
    public class PackageViewModel : ViewModelBase
    {
        bool _activating;
        bool _resetting;
        
        public PackageViewModel(SoftwarePackage package)
        {
            SoftwarePackage = package;
        }
        #region Properties
        public string Name => MarketplaceProduct?.Name;
        public string Description
        {
            // Before activation the product description is shown; once IsActive is true, the
            // product name is shown in its place.
            get
            {
                if (MarketplaceProduct == null)
                    return null;

                if (!IsActive)
                {
                        return MarketplaceProduct.Description;
                }

                return MarketplaceProduct.Name;
            }
        }

        /// <summary>
        /// Null when there is no product or when its LinkDictionary has no entry for the configured
        /// MarketplaceCulture, which makes Buy and ShowReadMore do nothing.
        /// </summary>
        public string MarketplaceLink => MarketplaceProduct == null || !MarketplaceProduct.LinkDictionary.ContainsKey(Properties.Settings.Default.MarketplaceCulture) ? null : MarketplaceProduct.LinkDictionary[Properties.Settings.Default.MarketplaceCulture];
        /// <summary>
        /// Serial numbers come only from a Device provider's DeviceInfo; any other provider, or
        /// none, gives null.
        /// </summary>
        public string BreakerSerialNumber => PackageProvider == null || !(PackageProvider is Device) ? null : (PackageProvider as Device).ModbusMap.DeviceInfo.BreakerSerialNumber;
        public string RelaySerialNumber => PackageProvider == null || !(PackageProvider is Device) ? null : (PackageProvider as Device).ModbusMap.DeviceInfo.RelaySerialNumber;
        public int AvailableLicenseCount => AvailableSubscriptions == null ? 0 : AvailableSubscriptions.Count();
        public bool HasAvailableSubscriptions => AvailableSubscriptions == null ? false : AvailableSubscriptions.Any();
        public bool IsActive 
        {
            // Starts from the package's own IsActivated flag. For the two ATS package types it is
            // also true when an active subscription for the same FeatureId lists a device whose
            // breaker and relay serial numbers both match this provider.
            get
            {
                var activated = SoftwarePackage?.IsActivated ?? false;
                if(this.SoftwarePackage is AtsMainGenOpenPackage || this.SoftwarePackage is AtsMainTieMainClosedPackage)
                {
                    var atsActivated = LicenseProviderApi.FeatureSubscriptions?.Where(x => x.Status == SubscriptionStatus.Active && x.FeatureId == SoftwarePackage.FeatureId
                                                                                     && x.SubscribedDevices != null && x.SubscribedDevices.Any(y => y.BreakerSerialNumber == BreakerSerialNumber && y.RelaySerialNumber == RelaySerialNumber))?.FirstOrDefault();
                    if(atsActivated != null)
                    {
                        activated = true;
                    }
                }
                return activated;
            }
        }

        public bool Activating
        {
            get { return _activating; }
            set { SetProperty(ref _activating, value, nameof(Activating)); }
        }
        public bool Resetting
        {
            get { return _resetting; }
            set { SetProperty(ref _resetting, value, nameof(Resetting)); }
        }
        public SoftwarePackage SoftwarePackage
        {
            get;
            private set;
        }
        public Product MarketplaceProduct => SoftwarePackage == null ? null : MarketplaceManager.Catalogue.GetProductById(SoftwarePackage.FeatureId);
        public Image Image => MarketplaceProduct == null ? null : ImageColorizer.GetColoredImage(MarketplaceProduct.Image, ThemeManager.Theme.SkinForeColor);
        /// <summary>
        /// Free and Locked subscriptions for the FeatureId are included whatever their device,
        /// while Active ones are included only when a subscribed device matches both serial
        /// numbers. For example, from (F, Free), (F, Active, other device) and (G, Free), only the
        /// first is returned for FeatureId F.
        /// </summary>
        public IEnumerable<FeatureSubscription> Subscriptions => SoftwarePackage == null ? null : LicenseProviderApi.FeatureSubscriptions.Where(x => {
            if (x.Status == SubscriptionStatus.Free && x.FeatureId == SoftwarePackage.FeatureId)
                return true;
            if (x.Status == SubscriptionStatus.Locked && x.FeatureId == SoftwarePackage.FeatureId)
                return true;
            return x.Status == SubscriptionStatus.Active && x.FeatureId == SoftwarePackage.FeatureId
                && x.SubscribedDevices != null && x.SubscribedDevices.Any(y => y.BreakerSerialNumber == BreakerSerialNumber && y.RelaySerialNumber == RelaySerialNumber);
        });
        /// <summary>
        /// Narrows Subscriptions to Free and Locked, so active licenses never count as available;
        /// AvailableLicenseCount and HasAvailableSubscriptions give 0 and false without a package.
        /// </summary>
        public IEnumerable<FeatureSubscription> AvailableSubscriptions => Subscriptions?.Where(x => x.Status == SubscriptionStatus.Free || x.Status == SubscriptionStatus.Locked);
        public IPackageProvider PackageProvider => SoftwarePackage?.PackageProvider;

        public string PackageGroup
        {
            // Labels are checked in the order protection, measurement, all-in-one; any other
            // product, or no product, falls into Other.
            get
            {
                if (MarketplaceProduct is ProtectionLicense) return SharedLocals.Protection;
                if (MarketplaceProduct is MeasurementLicense) return SharedLocals.Measurement;
                if (MarketplaceProduct is AllInOneLicense) return MarketplaceLocals.AllInOne;
                return SharedLocals.Other;
            }
        }

        #endregion
        #region Methods
        public void Buy()
        {
            if (MarketplaceLink != null)
            {
                // The whole product is serialized to JSON for the telemetry event before the link
                // is opened.
                Telemetry.TrackEvent("Buy Feature", new Dictionary<string, string> { { "MarketplaceProduct", JsonConvert.SerializeObject(MarketplaceProduct).ToString(CultureInfo.InvariantCulture) } });
                Process.Start(MarketplaceLink); 
                    }
        }
        /// <summary>
        /// Does nothing without an available subscription. Otherwise the first Free or Locked one,
        /// in the order LicenseProviderApi returns them, is activated through a
        /// SubscriptionViewModel that shows its own notifications.
        /// </summary>
        public async Task Activate()
        {
            if (!HasAvailableSubscriptions)
                return;
            
            var subscription = AvailableSubscriptions.FirstOrDefault();
            if (subscription != null) await new SubscriptionViewModel { Subscription = subscription, PackageProvider = PackageProvider, SoftwarePackage = SoftwarePackage }.Activate().ConfigureAwait(true);
        }
        public void ShowReadMore()
        {
            if (MarketplaceLink != null)
            {
                Telemetry.TrackEvent("Read More", new Dictionary<string, string> { { "MarketplaceProduct", JsonConvert.SerializeObject(MarketplaceProduct).ToString(CultureInfo.InvariantCulture) } });
                Process.Start(MarketplaceLink);
            }
        }
        public void Reset()
        {
            // No subscription is passed: the reset only reloads subscriptions and resets the
            // package, and it reports success or failure itself.
            new SubscriptionViewModel { PackageProvider = PackageProvider, SoftwarePackage = SoftwarePackage }.Reset();
        }
        #endregion
    }

    /// <summary>
    /// BindingList, so bound controls receive list-change notifications, which CatalogueViewModel
    /// suspends while it rebuilds.
    /// </summary>
    public class PackageViewModelCollection : BindingList<PackageViewModel>
    {
        public PackageViewModelCollection() { }
    }
}
