/*
 * Tracks whether the advanced voltage protection package is active on an Emax2 display by
 * combining three flags of the display's reserved configuration. The constructor subscribes to
 * every PropertyChanged of that configuration, whatever the property, so any change recomputes
 * IsActivated through setActivated. ReadActivation and PollActivation only ask the configuration
 * to read or poll the three flags and leave the update to that handler. Activation is also gated
 * by a precondition that requires the voltage measure flag.
 */
using EkipConnect.Helpers;


namespace EkipConnect.Models
{
    public class AdvancedVoltageProtectionPackageEmax2d : AdvancedVoltageProtectionPackage
    {
        private readonly Emax2Display _emax2d;

        public AdvancedVoltageProtectionPackageEmax2d(Emax2Display emax2d) : base(emax2d)
        {
            _emax2d = emax2d;
            _emax2d.ReservedConfiguration.PropertyChanged += (s, e) => setActivated();

            var precondition = PackagePreconditionFactory.CreateVoltageMeasurePrecondition(_emax2d);
            // Text carried by the precondition for when its check evaluates to false.
            precondition.FalseText =
                "Advanced voltage protection activation blocked. It is mandatory to activate 'Measuring Package' first.";
            ActivatePreconditions.Add(precondition);
        }

        private Emax2ReservedConfiguration _reserved => _emax2d?.ReservedConfiguration;
        
        public override string FeatureId => "AA12-E2.00";

        private bool _isActivated;

        public override bool IsActivated
        {
            get { return _isActivated; }
            set { SetProperty(ref _isActivated, value); }
        }

        protected override void setActivated()
        {
            // True only when all three flags are set; with RV and SofV active but SofV2 inactive,
            // the package reports not activated.
            IsActivated = _reserved.ProtectionRVActive && _reserved.ProtectionSofVActive && _reserved.ProtectionSofV2Active;
        }

        public override void ReadActivation()
        {
            // IsActivated is not set here; it changes only through the PropertyChanged
            // subscription made in the constructor.
            _emax2d.ReservedConfiguration.ReadProperty(nameof(Emax2ReservedConfiguration.ProtectionRVActive));
            _emax2d.ReservedConfiguration.ReadProperty(nameof(Emax2ReservedConfiguration.ProtectionSofVActive));
            _emax2d.ReservedConfiguration.ReadProperty(nameof(Emax2ReservedConfiguration.ProtectionSofV2Active));
        }

        public override void PollActivation()
        {
            _emax2d.ReservedConfiguration.PollProperty(nameof(Emax2ReservedConfiguration.ProtectionRVActive));
            _emax2d.ReservedConfiguration.PollProperty(nameof(Emax2ReservedConfiguration.ProtectionSofVActive));
            _emax2d.ReservedConfiguration.PollProperty(nameof(Emax2ReservedConfiguration.ProtectionSofV2Active));
        }
    }
}
