/*
 * Decides whether the ATS main–gen open package is active from license subscriptions, not from
 * device registers. The constructor hooks the static LicenseProviderApi.StatusChanged event. On
 * each Updated status, setActivated looks for a subscription with this package's FeatureId whose
 * subscribed devices include the breaker serial number from the device's Modbus map. IsActivated
 * is true only when such a subscription exists. dispose(true) removes the handler, and the XT7
 * subclass reuses all of this with its own FeatureId.
 */
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.LicenseProvider;
using EkipConnect.Settings.Ats;
using System.Linq;
using System.Runtime.CompilerServices;

namespace EkipConnect.Models
{
    public class AtsMainGenOpenPackageEmax2d : AtsMainGenOpenPackage
    {
        private readonly Emax2Display _emax2d;
        private bool _isActivated;

        public AtsMainGenOpenPackageEmax2d(Emax2Display emax2d)
            : base(emax2d)
        {
            // A null display, as PackageCollectionGlobal may pass, leaves the package unbound and
            // not subscribed to license events.
            if (emax2d == null) return;
            _emax2d = emax2d;
            LicenseProviderApi.StatusChanged += onStatusChanged;
        }
        private Emax2ReservedConfiguration _reserved => _emax2d?.ReservedConfiguration;
        public override string FeatureId => "DE09-E2.00";

        public override bool IsActivated
        {
            get => _isActivated;
            set => SetProperty(ref _isActivated, value);
        }

        private void onStatusChanged(object source, LicenseProviderApiStatus status)
        {
            if (status == LicenseProviderApiStatus.Updated)
            {
                setActivated();
            }
        }

        protected override void setActivated()
        {
            var serialNumber = _emax2d?.ModbusMap?.DeviceInfo?.BreakerSerialNumber;

            // A null subscription list, a different FeatureId or a null device list each give no
            // match, so IsActivated becomes false.
            var subscription = LicenseProviderApi.FeatureSubscriptions?.FirstOrDefault(fs =>
                fs.FeatureId == FeatureId &&
                fs.SubscribedDevices != null &&
                fs.SubscribedDevices.Any(d => d.BreakerSerialNumber == serialNumber));

            IsActivated = (subscription != null);
        }


        public override void ReadActivation()
        {
            if (_emax2d == null) return;            
        }

        public override void PollActivation()
        {
            if (_emax2d == null) return;
        }

        protected override void dispose(bool disposing)
        {
            if (disposing)
            {
                // The event is static, so without this the license provider would keep a reference
                // to the disposed package and keep calling it.
                LicenseProviderApi.StatusChanged -= onStatusChanged;
            }

            base.dispose(disposing);
        }
    }

    public class AtsMainGenOpenPackageXt7 : AtsMainGenOpenPackageEmax2d
    {
        public AtsMainGenOpenPackageXt7(XT7 xt7) : base(xt7)
        {
        }

        public override string FeatureId => "DF09-XT.20";
        /// <summary>
        /// Read once, when the type is initialized, from the Ats application settings, where its
        /// default is False.
        /// </summary>
        public static readonly bool IsEnabled = AppSettings.Default.ATSMainGenOpenPackageXT7Enabled;
    }
}
