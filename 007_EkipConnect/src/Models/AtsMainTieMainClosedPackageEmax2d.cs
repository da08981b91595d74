/*
 * Uses the same license-driven activation as the main–gen open package, for the main–tie–main
 * closed feature. The constructor subscribes OnStatusChanged to the static
 * LicenseProviderApi.StatusChanged event. Each Updated status makes setActivated search
 * FeatureSubscriptions for an entry with this FeatureId that lists the device's breaker serial
 * number. dispose(true) unsubscribes, and the XT7 subclass differs only in its FeatureId and a
 * settings-driven IsEnabled flag.
 */
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.LicenseProvider;
using EkipConnect.Settings.Ats;
using System.Linq;
using System.Runtime.CompilerServices;

namespace EkipConnect.Models
{
    public class AtsMainTieMainClosedPackageEmax2d : AtsMainTieMainClosedPackage
    {
        private readonly Emax2Display _emax2d;
        private bool _isActivated;

        public AtsMainTieMainClosedPackageEmax2d(Emax2Display emax2d)
            : base(emax2d)
        {
            // With a null display, nothing is stored and nothing is subscribed.
            if (emax2d == null) return;
            _emax2d = emax2d;
            LicenseProviderApi.StatusChanged += OnStatusChanged;
        }

        public void OnStatusChanged(object source, LicenseProviderApiStatus status)
        {
            if (status == LicenseProviderApiStatus.Updated)
            {
                setActivated();
            }
        }
        private Emax2ReservedConfiguration _reserved => _emax2d?.ReservedConfiguration;
        public override string FeatureId => "DE06-E2.00";

        public override bool IsActivated
        {
            get => _isActivated;
            set => SetProperty(ref _isActivated, value);
        }

        protected override void setActivated()
        {
            

            // This is null if the display, its Modbus map or its device info is missing.
            var serialNumber = _emax2d?.ModbusMap?.DeviceInfo?.BreakerSerialNumber;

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
                // Detaches from the static event, which would otherwise keep referencing this
                // instance after disposal.
                LicenseProviderApi.StatusChanged -= OnStatusChanged;
            }

            base.dispose(disposing);
        }
    }

    public class AtsMainTieMainClosedPackageXT7 : AtsMainTieMainClosedPackageEmax2d
    {
        public AtsMainTieMainClosedPackageXT7(XT7 xt7) : base(xt7)
        {
        }

        public override string FeatureId => "DF06-XT.20";
        /// <summary>
        /// Read once at type initialization from the Ats settings, whose default is False.
        /// </summary>
        public static readonly bool IsEnabled = AppSettings.Default.ATSMainTieMainClosedPackageXT7Enabled;

    }
}
