/*
 * Marks adaptive load shedding active on an EkipUpPlus when LoadSheddingActive and
 * AdaptiveLoadSheddingActive are both set in the reserved configuration and the trip unit type is
 * "Ekip Protect". ReadActivation and PollActivation request those three values. Change events
 * rerun setActivated, and a factory-built precondition is added to ActivatePreconditions.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Models {
  public class LoadSheddingAdaptivePackageEkipUpPlus : LoadSheddingAdaptivePackage {
    private readonly EkipUpPlus _ekipUpPlus;

    public LoadSheddingAdaptivePackageEkipUpPlus(EkipUpPlus ekipUpPlus) : base(ekipUpPlus) {
      // A null device skips every event subscription and adds no precondition.
      if (ekipUpPlus == null)
        return;

      _ekipUpPlus = ekipUpPlus;
      // Any change on either object reruns setActivated, whichever property changed.
      _ekipUpPlus.ReservedConfiguration.PropertyChanged += (s, e) => setActivated();
      _ekipUpPlus.Information.PropertyChanged += (s, e) => setActivated();
      var precondition = PackagePreconditionFactory.CreateLoadSheddingPrecondition(ekipUpPlus);
      precondition.FalseText = "Load Shedding activation blocked. The device must be in 'PROTECT' version.";
      ActivatePreconditions.Add(precondition);
    }

    private Emax2ReservedConfiguration _reserved => _ekipUpPlus?.ReservedConfiguration;
    private Emax2Information _information => _ekipUpPlus?.Information;

    public override string FeatureId => "DG01-UP.00";

    public override bool IsActivated {
      get => _isActivated;
      set => SetProperty(ref _isActivated, value);
    }

    public override void ReadActivation() {
      _ekipUpPlus.ReservedConfiguration.ReadProperty(nameof(_ekipUpPlus.ReservedConfiguration.LoadSheddingActive));
      _ekipUpPlus.ReservedConfiguration.ReadProperty(
        nameof(_ekipUpPlus.ReservedConfiguration.AdaptiveLoadSheddingActive));
      _ekipUpPlus.Information.ReadProperty(nameof(_ekipUpPlus.Information.TripUnitType));
    }

    public override void PollActivation() {
      _ekipUpPlus.ReservedConfiguration.PollProperty(nameof(_ekipUpPlus.ReservedConfiguration.LoadSheddingActive));
      _ekipUpPlus.ReservedConfiguration.PollProperty(
        nameof(_ekipUpPlus.ReservedConfiguration.AdaptiveLoadSheddingActive));
      _ekipUpPlus.Information.PollProperty(nameof(_ekipUpPlus.Information.TripUnitType));
    }

    protected override void setActivated() {
      // Both reserved flags are required: load shedding on with adaptive load shedding off, for
      // example, leaves the package inactive even on a protect trip unit.
      IsActivated =
        _reserved.LoadSheddingActive && _reserved.AdaptiveLoadSheddingActive && isProtectVersion();
    }

    private bool isProtectVersion() {
      return _information.TripUnitType == "Ekip Protect";
    }

    private bool _isActivated;
  }
}
