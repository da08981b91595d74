/*
 * Tracks whether adaptive protection is active on an EkipUpPlus device. It counts as active only
 * when the reserved configuration reports dual settings active and the trip unit type reads
 * exactly "Ekip Protect". ReadActivation or PollActivation requests those two values from the
 * device, and property-change events on the reserved configuration and information objects
 * recompute IsActivated.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Models {
  public class AdaptiveProtectionPackageEkipUpPlus : AdaptiveProtectionPackageEmax2d {

    private readonly EkipUpPlus _ekipUpPlus;

    public AdaptiveProtectionPackageEkipUpPlus(EkipUpPlus ekipUpPlus) : base(ekipUpPlus) {
      _ekipUpPlus = ekipUpPlus;
      // Any property change on either object reruns setActivated, not only a change to the two
      // values used, so the flag follows device values as they arrive.
      _ekipUpPlus.ReservedConfiguration.PropertyChanged += (s, e) => setActivated();
      _ekipUpPlus.Information.PropertyChanged += (s, e) => setActivated();
      var precondition = PackagePreconditionFactory.CreateAdaptiveProtectionPrecondition(ekipUpPlus);
      // Message carried by the factory-built precondition that gates activation.
      precondition.FalseText = "Adaptive protection activation blocked. The device must be in 'PROTECT' version.";
      ActivatePreconditions.Add(precondition);
    }

    private Emax2ReservedConfiguration _reserved => _ekipUpPlus?.ReservedConfiguration;
    private Emax2Information _information => _ekipUpPlus?.Information;
    
    public override string FeatureId => "AD16-UP.00";

    public override bool IsActivated {
      get => _isActivated;
      set => SetProperty(ref _isActivated, value);
    }

    protected override void setActivated() {
      IsActivated = _reserved.DualSettingsActive && isProtectVersion();
    }

    public override void ReadActivation() {
      _ekipUpPlus.ReservedConfiguration.ReadProperty(nameof(_ekipUpPlus.ReservedConfiguration.DualSettingsActive));
      _ekipUpPlus.Information.ReadProperty(nameof(_ekipUpPlus.Information.TripUnitType));
    }

    public override void PollActivation() {
      _ekipUpPlus.ReservedConfiguration.PollProperty(nameof(_ekipUpPlus.ReservedConfiguration.DualSettingsActive));
      _ekipUpPlus.Information.PollProperty(nameof(_ekipUpPlus.Information.TripUnitType));
    }

    private bool isProtectVersion() {
      return _information.TripUnitType == "Ekip Protect";
    }

    private bool _isActivated;
  }

}
