/*
 * Holds the synchro-check module's measured values, check results and settings as bindable
 * properties, each backed by its own field and set through SetProperty. Nothing here computes a
 * result: the overall synchronism condition, its voltage, frequency and phase parts, and the
 * relationships between the two sides are all stored values set from outside. Auto-detected values
 * such as AutodetectedBusBarType sit next to the configured ones and are not copied between them.
 */
using EkipConnect.Models.Signalling;
using EkipConnect.Modbus;

namespace EkipConnect.Models
{
    /// <summary>
    /// Module subclass whose ModuleId and Name are both the fixed string "Synchrocheck".
    /// </summary>
    public class Synchrocheck : Module
    {
        #region Protected        
        private bool _connected;
        private bool _synchronismCondition;
        private bool _synchronismConditionOnVoltage;
        private bool _synchronismConditionOnFrequency;
        private bool _synchronismConditionOnPhase;
        /// <summary>
        /// Each side's voltage and frequency is kept separately; no difference between the sides is
        /// computed in this class.
        /// </summary>
        private double _voltageExternalSide;
        private double _voltageInternalSide;
        private double _frequencyExternalSide;
        private double _frequencyInternalSide;
        private double _phaseDifference;
        /// <summary>
        /// Enum fields start at their enum's value 0 until set.
        /// </summary>
        private SynchrocheckVoltageRelationship _voltageRelationship;
        private SynchrocheckFrequencyRelationship _frequencyRelationship;
        /// <summary>
        /// Stored apart from _busBarType; auto-detection does not overwrite the configured type
        /// here.
        /// </summary>
        private BusBarType _autodetectedBusBarType;
        private CrcAlgorithmStatus _crcAlgorithmStatus;
        private bool _crcOk;
        private bool _synchrocheckEnabled;
        private bool _interfaceProtectionEnabled;
        private BusBarType _busBarType;
        private bool _busBarAutoDetection;
        private double _deltaVoltage;
        private double _liveVoltageThreshold;
        /// <summary>
        /// Unlike the others, these three fields are public; the DeadVoltageThreshold, DeadBarSide
        /// and DeadBarTypeAutoDetection properties use them as backing fields, and a direct write
        /// to a field skips SetProperty.
        /// </summary>
        public double _deadVoltageThreshold;
        public DeadBarSide _deadBarSide;
        public bool _deadBarTypeAutoDetection;
        private double _stabilityTime;
        private double _deltaFrequency;
        private double _deltaPhase;
        private double _minMatchingTime;
        private bool _evaluateBreakerStatus;
        private bool _trackFrequencyOnPhaseCalculation;
        private bool _frequencyCheck;
        private bool _phaseCheck;
        /// <summary>
        /// Primary and secondary voltages are stored separately; their ratio is not computed here.
        /// </summary>
        private double _isolationTransformerPrimaryVoltage;
        private double _isolationTransformerSecondaryVoltage;
        private LineToLineVoltage _lineToLineReference;
        private ContactType _contactType;
        #endregion

        public override string ModuleId => "Synchrocheck";

        public override string Name => "Synchrocheck";

        /// <summary>
        /// Every setter goes through SetProperty; the class adds no validation or side effects of
        /// its own.
        /// </summary>
        public bool Connected
        {
            get => this._connected;
            set => this.SetProperty(ref this._connected, value);
        }
        /// <summary>
        /// Stored independently of the three per-quantity flags below; setting them does not change
        /// it.
        /// </summary>
        public bool SynchronismCondition
        {
            get => this._synchronismCondition;
            set => this.SetProperty(ref this._synchronismCondition, value);
        }
        public bool SynchronismConditionOnVoltage
        {
            get => this._synchronismConditionOnVoltage;
            set => this.SetProperty(ref this._synchronismConditionOnVoltage, value);
        }
        public bool SynchronismConditionOnFrequency
        {
            get => this._synchronismConditionOnFrequency;
            set => this.SetProperty(ref this._synchronismConditionOnFrequency, value);
        }
        public bool SynchronismConditionOnPhase
        {
            get => this._synchronismConditionOnPhase;
            set => this.SetProperty(ref this._synchronismConditionOnPhase, value);
        }
        public double VoltageExternalSide
        {
            get => this._voltageExternalSide;
            set => this.SetProperty(ref this._voltageExternalSide, value);
        }
        public double VoltageInternalSide
        {
            get => this._voltageInternalSide;
            set => this.SetProperty(ref this._voltageInternalSide, value);
        }
        public double FrequencyExternalSide
        {
            get => this._frequencyExternalSide;
            set => this.SetProperty(ref this._frequencyExternalSide, value);
        }
        public double FrequencyInternalSide
        {
            get => this._frequencyInternalSide;
            set => this.SetProperty(ref this._frequencyInternalSide, value);
        }
        public double PhaseDifference
        {
            get => this._phaseDifference;
            set => this.SetProperty(ref this._phaseDifference, value);
        }
        /// <summary>
        /// Relationships are stored values set from outside, not compared here from the side
        /// measurements above.
        /// </summary>
        public SynchrocheckVoltageRelationship VoltageRelationship
        {
            get => this._voltageRelationship;
            set => this.SetProperty(ref this._voltageRelationship, value);
        }
        public SynchrocheckFrequencyRelationship FrequencyRelationship
        {
            get => this._frequencyRelationship;
            set => this.SetProperty(ref this._frequencyRelationship, value);
        }
        /// <summary>
        /// Holds what was detected; BusBarType below holds the configured type, and this class
        /// never syncs the two.
        /// </summary>
        public BusBarType AutodetectedBusBarType
        {
            get => this._autodetectedBusBarType;
            set => this.SetProperty(ref this._autodetectedBusBarType, value);
        }
        /// <summary>
        /// Algorithm status and CrcOk are separate values with no link kept between them.
        /// </summary>
        public CrcAlgorithmStatus CrcAlgorithmStatus
        {
            get => this._crcAlgorithmStatus;
            set => this.SetProperty(ref this._crcAlgorithmStatus, value);
        }
        public bool CrcOk
        {
            get => this._crcOk;
            set => this.SetProperty(ref this._crcOk, value);
        }
        /// <summary>
        /// The two enable flags are stored independently; either can be true while the other is
        /// false.
        /// </summary>
        public bool SynchrocheckEnabled
        {
            get => this._synchrocheckEnabled;
            set => this.SetProperty(ref this._synchrocheckEnabled, value);
        }
        public bool InterfaceProtectionEnabled
        {
            get => this._interfaceProtectionEnabled;
            set => this.SetProperty(ref this._interfaceProtectionEnabled, value);
        }
        public BusBarType BusBarType
        {
            get => this._busBarType;
            set => this.SetProperty(ref this._busBarType, value);
        }
        /// <summary>
        /// Only a stored flag: turning it on changes neither BusBarType nor AutodetectedBusBarType
        /// here.
        /// </summary>
        public bool BusBarAutoDetection
        {
            get => this._busBarAutoDetection;
            set => this.SetProperty(ref this._busBarAutoDetection, value);
        }
        /// <summary>
        /// Delta settings are plain doubles with no range check; any value, negative included, is
        /// stored as given.
        /// </summary>
        public double DeltaVoltage
        {
            get => this._deltaVoltage;
            set => this.SetProperty(ref this._deltaVoltage, value);
        }
        public double DeltaFrequency
        {
            get => this._deltaFrequency;
            set => this.SetProperty(ref this._deltaFrequency, value);
        }
        public double DeltaPhase
        {
            get => this._deltaPhase;
            set => this.SetProperty(ref this._deltaPhase, value);
        }

        /// <summary>
        /// Stored flags only; DeltaFrequency and DeltaPhase keep their values whatever these hold.
        /// </summary>
        public bool FrequencyCheck
        {
            get => this._frequencyCheck;
            set => this.SetProperty(ref this._frequencyCheck, value);
        }

        public bool PhaseCheck
        {
            get => this._phaseCheck;
            set => this.SetProperty(ref this._phaseCheck, value);
        }

        /// <summary>
        /// Stored as given; this class fixes no unit or range for it.
        /// </summary>
        public double MinMatchingTime
        {
            get => this._minMatchingTime;
            set => this.SetProperty(ref this._minMatchingTime, value);
        }

        /// <summary>
        /// Only a flag; PhaseDifference is set from outside and not recalculated when this changes.
        /// </summary>
        public bool TrackFrequencyOnPhaseCalculation
        {
            get => this._trackFrequencyOnPhaseCalculation;
            set => this.SetProperty(ref this._trackFrequencyOnPhaseCalculation, value);
        }

        public double DeadVoltageThreshold
        {
            get => this._deadVoltageThreshold;
            set => this.SetProperty(ref this._deadVoltageThreshold, value);
        }
        public DeadBarSide DeadBarSide
        {
            get => this._deadBarSide;
            set => this.SetProperty(ref this._deadBarSide, value);
        }
        /// <summary>
        /// Stored next to DeadBarSide without updating it; like BusBarAutoDetection it is only a
        /// flag here.
        /// </summary>
        public bool DeadBarTypeAutoDetection
        {
            get => this._deadBarTypeAutoDetection;
            set => this.SetProperty(ref this._deadBarTypeAutoDetection, value);
        }
        /// <summary>
        /// Live and dead thresholds are independent values; no ordering between them is enforced.
        /// </summary>
        public double LiveVoltageThreshold
        {
            get => this._liveVoltageThreshold;
            set => this.SetProperty(ref this._liveVoltageThreshold, value);
        }
        /// <summary>
        /// StabilityTime and MinMatchingTime are separate values; neither bounds the other here.
        /// </summary>
        public double StabilityTime
        {
            get => this._stabilityTime;
            set => this.SetProperty(ref this._stabilityTime, value);
        }
        /// <summary>
        /// Stored flag only; no breaker state is read in this class.
        /// </summary>
        public bool EvaluateBreakerStatus
        {
            get => this._evaluateBreakerStatus;
            set => this.SetProperty(ref this._evaluateBreakerStatus, value);
        }
        public double IsolationTransformerPrimaryVoltage
        {
            get => this._isolationTransformerPrimaryVoltage;
            set => this.SetProperty(ref this._isolationTransformerPrimaryVoltage, value);
        }
        public double IsolationTransformerSecondaryVoltage
        {
            get => this._isolationTransformerSecondaryVoltage;
            set => this.SetProperty(ref this._isolationTransformerSecondaryVoltage, value);
        }

        /// <summary>
        /// Reference choice stored as given; no measured value above is recalculated when it
        /// changes.
        /// </summary>
        public LineToLineVoltage LineToLineReference
        {
            get => this._lineToLineReference;
            set => this.SetProperty(ref this._lineToLineReference, value);
        }

        public ContactType ContactType
        {
            get => this._contactType; 
            set => this.SetProperty(ref this._contactType, value); 
        }
    }
}
