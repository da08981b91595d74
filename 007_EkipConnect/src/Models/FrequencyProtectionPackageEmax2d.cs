/*
 * Keeps IsActivated for the frequency protection package of an Emax2 display in step with four
 * flags of its reserved configuration. The constructor hooks every PropertyChanged of that
 * configuration to setActivated and adds a precondition that blocks activation unless the voltage
 * measure flag reads true. ReadActivation and PollActivation only ask the configuration to read or
 * poll the four flags; IsActivated moves through the handler, not through these calls.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    public class FrequencyProtectionPackageEmax2d : FrequencyProtectionPackage
    {
        private readonly Emax2Display _emax2d;

        public FrequencyProtectionPackageEmax2d(Emax2Display emax2d) : base(emax2d)
        {
            _emax2d = emax2d;
            _emax2d.ReservedConfiguration.PropertyChanged += (s, e) => setActivated();
            // The constructor argument is the same object just stored in _emax2d.
            var precondition = PackagePreconditionFactory.CreateVoltageMeasurePrecondition(emax2d);
            precondition.FalseText =
                "Frequency protection activation blocked. It is mandatory to activate 'Measuring Package' first.";
            ActivatePreconditions.Add(precondition);
        }

        private Emax2ReservedConfiguration _reserved => _emax2d?.ReservedConfiguration;

        public override string FeatureId => "AA13-E2.00";
        
        private bool _isActivated;

        public override bool IsActivated
        {
            get { return _isActivated; }
            set { SetProperty(ref _isActivated, value); }
        }

        protected override void setActivated()
        {
            // All four flags must be true; with UF, OF and UF2 active but OF2 inactive, the
            // package reports not activated.
            IsActivated = _reserved.ProtectionUFActive && _reserved.ProtectionOFActive && _reserved.ProtectionUF2Active && _reserved.ProtectionOF2Active;
        }

        public override void ReadActivation()
        {
            _emax2d.ReservedConfiguration.ReadProperty(nameof(Emax2ReservedConfiguration.ProtectionUFActive));
            _emax2d.ReservedConfiguration.ReadProperty(nameof(Emax2ReservedConfiguration.ProtectionOFActive));
            _emax2d.ReservedConfiguration.ReadProperty(nameof(Emax2ReservedConfiguration.ProtectionUF2Active));
            _emax2d.ReservedConfiguration.ReadProperty(nameof(Emax2ReservedConfiguration.ProtectionOF2Active));
        }

        /// <summary>
        /// Polls all four frequency flags.
        /// </summary>
        public override void PollActivation()
        {
            _emax2d.ReservedConfiguration.PollProperty(nameof(Emax2ReservedConfiguration.ProtectionUFActive));
            _emax2d.ReservedConfiguration.PollProperty(nameof(Emax2ReservedConfiguration.ProtectionOFActive));
            _emax2d.ReservedConfiguration.PollProperty(nameof(Emax2ReservedConfiguration.ProtectionUF2Active));
            _emax2d.ReservedConfiguration.PollProperty(nameof(Emax2ReservedConfiguration.ProtectionOF2Active));
        }
    }
}
