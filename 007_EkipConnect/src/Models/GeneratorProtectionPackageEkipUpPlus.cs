/*
 * Reports generator protection as active on an EkipUpPlus only when the EkipUpPlus-specific
 * reserved flag GeneratorProtectionsMinV300 is set and the trip unit type equals "Ekip Protect".
 * ReadActivation and PollActivation request exactly those two values. Change events from the
 * reserved configuration and information objects feed setActivated, and a factory-built
 * precondition gates activation.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Models {
  public class GeneratorProtectionPackageEkipUpPlus : GeneratorProtectionPackage {
    private readonly EkipUpPlus _ekipUpPlus;

    public GeneratorProtectionPackageEkipUpPlus(EkipUpPlus ekipUpPlus) : base(ekipUpPlus) {
      _ekipUpPlus = ekipUpPlus;
      // Each change on either object reruns setActivated, so IsActivated follows device values as
      // they are read or polled.
      _ekipUpPlus.ReservedConfiguration.PropertyChanged += (s, e) => setActivated();
      _ekipUpPlus.Information.PropertyChanged += (s, e) => setActivated();
      var precondition = PackagePreconditionFactory.CreateGeneratorProtectionsPrecondition(ekipUpPlus);
      precondition.FalseText = "Generator protection activation blocked. The device must be in 'PROTECT' version.";
      ActivatePreconditions.Add(precondition);
    }

    private EkipUpPlusReservedConfiguration _reserved => _ekipUpPlus?.ReservedConfiguration;
    private Emax2Information _information => _ekipUpPlus?.Information;

    public override string FeatureId => "AD20-UP.00";

    public override bool IsActivated {
      get => _isActivated;
      set => SetProperty(ref _isActivated, value);
    }

    protected override void setActivated() {
      IsActivated = _reserved.GeneratorProtectionsMinV300 && isProtectVersion();
    }

    public override void ReadActivation() {
      _ekipUpPlus.ReservedConfiguration.ReadProperty(nameof(_ekipUpPlus.ReservedConfiguration.GeneratorProtectionsMinV300));
      _ekipUpPlus.Information.ReadProperty(nameof(_ekipUpPlus.Information.TripUnitType));
    }

    public override void PollActivation() {
      _ekipUpPlus.ReservedConfiguration.PollProperty(nameof(_ekipUpPlus.ReservedConfiguration.GeneratorProtectionsMinV300));
      _ekipUpPlus.Information.PollProperty(nameof(_ekipUpPlus.Information.TripUnitType));
    }

    private bool isProtectVersion() {
      // This is an exact, case-sensitive match, so a null or differently spelled trip unit type
      // counts as not protect.
      return _information.TripUnitType == "Ekip Protect";
    }

    private bool _isActivated;
  }
}
