/*
 * Reports monitor-to-protect as activated on an EkipUpPlus purely from the trip unit type:
 * IsActivated is true exactly when that type reads "Ekip Protect". ReadActivation and
 * PollActivation request only that value, and changes on the reserved configuration or information
 * objects rerun setActivated.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Models {
  public class MonitorToProtectPackageEkipUpPlus : MonitorToProtectPackage {
    private readonly EkipUpPlus _ekipUpPlus;

    public MonitorToProtectPackageEkipUpPlus(EkipUpPlus ekipUpPlus) : base(ekipUpPlus) {
      _ekipUpPlus = ekipUpPlus;
      // Reserved-configuration changes also trigger a recompute, though the result depends on the
      // trip unit type alone.
      _ekipUpPlus.ReservedConfiguration.PropertyChanged += (s, e) => setActivated();
      _ekipUpPlus.Information.PropertyChanged += (s, e) => setActivated();
      var precondition = PackagePreconditionFactory.CreateMonitorToProtectPrecondition(ekipUpPlus);
      // Message carried by the factory-built precondition that gates activation.
      precondition.FalseText = "Monitor to protect activation blocked. The device must be in 'MONITOR' version.";
      ActivatePreconditions.Add(precondition);
    }

    private Emax2ReservedConfiguration _reserved => _ekipUpPlus?.ReservedConfiguration;
    private Emax2Information _information => _ekipUpPlus?.Information;

    public override string FeatureId => "AD19-UP.00";

    public override bool IsActivated {
      get => _isActivated;
      set => SetProperty(ref _isActivated, value);
    }

    protected override void setActivated() {
      IsActivated = isProtectVersion();
    }

    public override void ReadActivation() {
      _ekipUpPlus.Information.ReadProperty(nameof(_ekipUpPlus.Information.TripUnitType));
    }

    public override void PollActivation() {
      _ekipUpPlus.Information.PollProperty(nameof(_ekipUpPlus.Information.TripUnitType));
    }

    private bool isProtectVersion() {
      return _information.TripUnitType == "Ekip Protect";
    }

    private bool _isActivated;
  }
}
