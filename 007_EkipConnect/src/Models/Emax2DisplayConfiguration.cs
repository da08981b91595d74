

/*
 * Adds display and measurement settings on top of Emax2Configuration: phase rotation, bus and
 * module enables, power direction, external toroid, voltage and transformer flags, power-factor
 * and distortion warnings, screen orientation, language and several mode selections. Each is a
 * backing field behind a SetProperty setter with no validation, so enums start at their zero
 * value, bools at false, doubles at 0 and strings at null until assigned. Being abstract, it is
 * used only through subclasses, which inherit the DateTime binding watch from the base
 * constructor.
 */
namespace EkipConnect.Models
{
    public abstract class Emax2DisplayConfiguration : Emax2Configuration
    {
        /// <summary>
        /// Empty body; the implicit call to the Emax2Configuration constructor still runs first and
        /// sets up the binding watch.
        /// </summary>
        protected Emax2DisplayConfiguration()
        {

        }

        private PhaseRotationCycle _phaseRotationCycle;
        public PhaseRotationCycle PhaseRotationCycle
        {
            get => _phaseRotationCycle;
            set => SetProperty(ref _phaseRotationCycle, value);
        }

        /// <summary>
        /// A separate flag from PhaseRotationCycle; setting one does not change the other.
        /// </summary>
        private bool _phaseRotationWarning;
        public bool PhaseRotationWarning
        {
            get => _phaseRotationWarning;
            set => SetProperty(ref _phaseRotationWarning, value);
        }

        private bool _localBusEnabled;
        public bool LocalBusEnabled
        {
            get => _localBusEnabled;
            set => SetProperty(ref _localBusEnabled, value);
        }

        private bool _bleModuleEnabled;
        public bool BleModuleEnabled
        {
            get => _bleModuleEnabled;
            set => SetProperty(ref _bleModuleEnabled, value);
        }

        private PowerDirection _powerDirection;
        public PowerDirection PowerDirection
        {
            get => _powerDirection;
            set => SetProperty(ref _powerDirection, value);
        }

        /// <summary>
        /// Type and current are independent properties; nothing here keeps them consistent, so a
        /// current can be set while the type is still its default.
        /// </summary>
        private ExternalToroidType _externalToroidType;
        public ExternalToroidType ExternalToroidType
        {
            get => _externalToroidType;
            set => SetProperty(ref _externalToroidType, value);
        }

        private double _externalToroidCurrent;
        public double ExternalToroidCurrent
        {
            get => _externalToroidCurrent;
            set => SetProperty(ref _externalToroidCurrent, value);
        }

        private bool _neutralVoltagePresent;

        public bool NeutralVoltagePresent
        {
            get => _neutralVoltagePresent;
            set => SetProperty(ref _neutralVoltagePresent, value);
        }

        private bool _voltageTransformerPresent;
        public bool VoltageTransformerPresent
        {
            get => _voltageTransformerPresent;
            set => SetProperty(ref _voltageTransformerPresent, value);
        }

        /// <summary>
        /// Any double, including 0 or a negative value, is stored as given.
        /// </summary>
        private double _secondaryVoltage;
        public double SecondaryVoltage
        {
            get => _secondaryVoltage;
            set => SetProperty(ref _secondaryVoltage, value);
        }

        /// <summary>
        /// Threshold and PowerFactorWarning below are separate values; setting one does not change
        /// the other.
        /// </summary>
        private double _powerFactorThreshold;
        public double PowerFactorThreshold
        {
            get => _powerFactorThreshold;
            set => SetProperty(ref _powerFactorThreshold, value);
        }

        private bool _powerFactorWarning;
        public bool PowerFactorWarning
        {
            get => _powerFactorWarning;
            set => SetProperty(ref _powerFactorWarning, value);
        }

        private bool _harmonicDistorsionWarning;
        public bool HarmonicDistorsionWarning
        {
            get => _harmonicDistorsionWarning;
            set => SetProperty(ref _harmonicDistorsionWarning, value);
        }

        private TftOrientationType _tftOrientation;
        public TftOrientationType TftOrientation
        {
            get => _tftOrientation;
            set => SetProperty(ref _tftOrientation, value);
        }

        /// <summary>
        /// Plain string with no check against a set of known values; null until assigned.
        /// </summary>
        private string _language;
        public string Language
        {
            get => _language;
            set => SetProperty(ref _language, value);
        }

        /// <summary>
        /// The backing field is spelled _homopolarVoltageFromExternlModule, so a search or
        /// reflection by field name must use that spelling.
        /// </summary>
        private bool _homopolarVoltageFromExternlModule;
        public bool HomopolarVoltageFromExternalModule
        {
            get => _homopolarVoltageFromExternlModule;
            set => SetProperty(ref _homopolarVoltageFromExternlModule, value);
        }

        private bool _synchroReclosingAvailable;
        public bool SynchroReclosingAvailable
        {
            get => _synchroReclosingAvailable;
            set => SetProperty(ref _synchroReclosingAvailable, value);
        }

        private SecondIMode _secondIMode;
        public SecondIMode SecondIMode
        {
            get => _secondIMode;
            set => SetProperty(ref _secondIMode, value);
        }

        private double _startUpThreshold;
        public double StartUpThreshold
        {
            get => _startUpThreshold;
            set => SetProperty(ref _startUpThreshold, value);
        }

        private CircuitBreakerExecution _circuitBreakerExecution;
        public CircuitBreakerExecution CircuitBreakerExecution
        {
            get => _circuitBreakerExecution;
            set => SetProperty(ref _circuitBreakerExecution, value);
        }


        private NominalVoltageType _nominalVoltageType;
        public NominalVoltageType NominalVoltageType
        {
            get => _nominalVoltageType;
            set => SetProperty(ref _nominalVoltageType, value);
        }
    }
}
