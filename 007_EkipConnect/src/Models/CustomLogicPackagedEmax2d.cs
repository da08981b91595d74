/*
 * Decides custom logic activation from license subscriptions, not from device registers. Whenever
 * the license provider reports an update, the package counts as active if a subscription for its
 * FeatureId lists a device whose breaker serial number matches this device's.
 */
using EkipConnect.Services.LicenseProvider;
using System.Linq;

namespace EkipConnect.Models {
  public class CustomLogicPackagedEmax2d : CustomLogicPackage {
    private readonly Emax2Display _emax2d;

    public CustomLogicPackagedEmax2d(Emax2Display emax2d) : base(emax2d) {
      // With no device, the package never subscribes to license status events.
      if (emax2d == null) return;
      _emax2d = emax2d;
      LicenseProviderApi.StatusChanged += onStatusChanged;
    }

    public override string FeatureId => "DA24-E2.00";

    private void onStatusChanged(object source, LicenseProviderApiStatus status) {
      if (status != LicenseProviderApiStatus.Updated)
        return;

      setActivated();
    }

    protected override void setActivated() {
      var breakerSerialNumber = _emax2d?.ModbusMap?.DeviceInfo?.BreakerSerialNumber;

      var feature = LicenseProviderApi.FeatureSubscriptions?.FirstOrDefault(
                      fs => fs.FeatureId == FeatureId
                            && fs.SubscribedDevices != null
                            && fs.SubscribedDevices.Any(d => d.BreakerSerialNumber == breakerSerialNumber));

      IsActivated = feature != null;
    }

    protected override void dispose(bool disposing) {
      // Detaching is needed because the static event would otherwise keep this instance reachable
      // and still receiving updates.
      if (disposing) {
        LicenseProviderApi.StatusChanged -= onStatusChanged;
      }

      base.dispose(disposing);
    }

    public override void ReadActivation() {
    }

    public override void PollActivation() {
    }
  }
}
