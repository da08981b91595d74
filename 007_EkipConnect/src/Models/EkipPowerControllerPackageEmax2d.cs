/*
 * Mirrors the device's reserved PowerControllerActive flag into IsActivated. ReadActivation or
 * PollActivation requests that one value, and any property change on the reserved configuration
 * reruns setActivated.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
  public class EkipPowerControllerPackageEmax2d : EkipPowerControllerPackage {
    private readonly Emax2Display _emax2d;

    public EkipPowerControllerPackageEmax2d(Emax2Display emax2d) : base(emax2d) {
      // With no device, the constructor subscribes to nothing.
      if (emax2d == null)
        return;

      _emax2d = emax2d;
      // This recomputes on every reserved-configuration change, whichever property changed.
      _emax2d.ReservedConfiguration.PropertyChanged += (s, e) => setActivated();
    }

    private Emax2ReservedConfiguration _reserved => _emax2d?.ReservedConfiguration;

    public override string FeatureId => "DE03-E2.00";

    public override bool IsActivated {
      get => _isActivated;
      set => SetProperty(ref _isActivated, value);
    }

    protected override void setActivated() {
      IsActivated = _reserved.PowerControllerActive;
    }

    public override void ReadActivation() {
      _emax2d.ReservedConfiguration.ReadProperty(nameof(_emax2d.ReservedConfiguration.PowerControllerActive));
    }

    public override void PollActivation() {
      _emax2d.ReservedConfiguration.PollProperty(nameof(_emax2d.ReservedConfiguration.PowerControllerActive));
    }

    private bool _isActivated;
  }
}
