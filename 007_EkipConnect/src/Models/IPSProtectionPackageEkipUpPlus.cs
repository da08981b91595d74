/*
 * Derives IPS protection activation on an EkipUpPlus from five reserved-configuration flags plus
 * the trip unit type. ReadActivation and PollActivation request those six values. Change events
 * from the reserved configuration and information objects rerun setActivated, and a factory-built
 * precondition is added to ActivatePreconditions.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Models {
  public class IPSProtectionPackageEkipUpPlus : IPSProtectionPackage {
    private readonly EkipUpPlus _ekipUpPlus;

    public IPSProtectionPackageEkipUpPlus(EkipUpPlus ekipUpPlus) : base(ekipUpPlus) {
      _ekipUpPlus = ekipUpPlus;
      // Every property change, including unrelated ones, recomputes the flag, so the result
      // settles once all six values have arrived.
      _ekipUpPlus.ReservedConfiguration.PropertyChanged += (s, e) => setActivated();
      _ekipUpPlus.Information.PropertyChanged += (s, e) => setActivated();
      var precondition = PackagePreconditionFactory.CreateIPSProtectionPrecondition(ekipUpPlus);
      precondition.FalseText = "IPS protection activation blocked. The device must be in 'PROTECT' version.";
      ActivatePreconditions.Add(precondition);
    }

    private Emax2ReservedConfiguration _reserved => _ekipUpPlus?.ReservedConfiguration;
    private Emax2Information _information => _ekipUpPlus?.Information;

    public override string FeatureId => "DG04-UP.00";

    public override bool IsActivated {
      get => _isActivated;
      set => SetProperty(ref _isActivated, value);
    }

    protected override void setActivated() {
      // All five flags and the protect version must hold. For example, with four flags set but
      // FrequencyWarningActive false, or with all five set but the trip unit type reading anything
      // other than "Ekip Protect", the package is not activated.
      IsActivated = _reserved.InterfaceProtectionActive && _reserved.Protection59S1Active &&
                    _reserved.PositiveSequenceActive && _reserved.NegativeSequenceActive &&
                    _reserved.FrequencyWarningActive && isProtectVersion();
    }

    public override void ReadActivation() {
      // This read list matches the operands of setActivated one for one, so a value added to that
      // condition must also be read here and polled below.
      _ekipUpPlus.ReservedConfiguration.ReadProperty(nameof(_ekipUpPlus.ReservedConfiguration.InterfaceProtectionActive));
      _ekipUpPlus.ReservedConfiguration.ReadProperty(nameof(_ekipUpPlus.ReservedConfiguration.Protection59S1Active));
      _ekipUpPlus.ReservedConfiguration.ReadProperty(nameof(_ekipUpPlus.ReservedConfiguration.PositiveSequenceActive));
      _ekipUpPlus.ReservedConfiguration.ReadProperty(nameof(_ekipUpPlus.ReservedConfiguration.NegativeSequenceActive));
      _ekipUpPlus.ReservedConfiguration.ReadProperty(nameof(_ekipUpPlus.ReservedConfiguration.FrequencyWarningActive));
      _ekipUpPlus.Information.ReadProperty(nameof(_ekipUpPlus.Information.TripUnitType));
    }

    public override void PollActivation() {
      _ekipUpPlus.ReservedConfiguration.PollProperty(nameof(_ekipUpPlus.ReservedConfiguration.InterfaceProtectionActive));
      _ekipUpPlus.ReservedConfiguration.PollProperty(nameof(_ekipUpPlus.ReservedConfiguration.Protection59S1Active));
      _ekipUpPlus.ReservedConfiguration.PollProperty(nameof(_ekipUpPlus.ReservedConfiguration.PositiveSequenceActive));
      _ekipUpPlus.ReservedConfiguration.PollProperty(nameof(_ekipUpPlus.ReservedConfiguration.NegativeSequenceActive));
      _ekipUpPlus.ReservedConfiguration.PollProperty(nameof(_ekipUpPlus.ReservedConfiguration.FrequencyWarningActive));
      _ekipUpPlus.Information.PollProperty(nameof(_ekipUpPlus.Information.TripUnitType));
    }

    private bool isProtectVersion() {
      return _information.TripUnitType == "Ekip Protect";
    }

    private bool _isActivated;
  }
}
