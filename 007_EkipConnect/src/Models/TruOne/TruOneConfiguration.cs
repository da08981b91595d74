/*
 * Holds one device configuration as a flat set of settings and exposes each as a public property
 * whose setter stores the value through the base class's SetProperty. Six parameterless commands
 * hand their own method name to the base class's ExecuteAction, so the command identifier is the
 * method name itself. Two read-only values are worked out on each read from the base class's
 * variable bindings instead of being stored. These are SyncToComputer, found through the binding
 * whose PropertyName is "DateTime", and DisplayNominalVoltage, read from the variable named after
 * NominalVoltage. No field is set outside its own property.
 */
using EkipConnect.Models.Signalling;
using System;
using System.Linq;
using System.Reflection;

namespace EkipConnect.Models.TruOne
{
    /// <summary>
    /// Adds only fields, properties and commands; binding lookup, action dispatch and SetProperty
    /// all come from BaseConfiguration, so their behaviour is defined there.
    /// </summary>
    public class TruOneConfiguration : BaseConfiguration
    {
        #region Configuration fields

        /// <summary>
        /// Each backing field below belongs to exactly one public property of the same name. The
        /// property's setter is the only code here that writes it, so adding a setting takes a
        /// field and a matching property.
        /// </summary>
        private string _tagName;
        private string _userData;
        /// <summary>
        /// Backs the DateTime property; the SyncToComputer flag is not kept here but on the
        /// variable bound to "DateTime".
        /// </summary>
        private DateTime _dateTime;
        private TruOneApplicationType _application;
        private int _nominalVoltage;
        private NominalFrequency _nominalFrequency;
        /// <summary>
        /// Source 1 and source 2 are described by parallel field pairs here and in the threshold
        /// and delay groups, so a change to one source's group usually needs the mirror change for
        /// the other.
        /// </summary>
        private TruOnePowerDistribution _source1PowerDistribution;
        private TruOnePowerDistribution _source2PowerDistribution;
        private TruOneNeutralPosition _neutralPosition;
        private PhaseRotationCycle _phaseRotationCycle;
        private bool _manualRetransfer;
        private DeviceOperatingMode _operatingMode;
        private TruOneSwitchControl _switchControl;
        private bool _hmiControlKeys;
        private TruOneDigitalInputFunction _digitalInput1Function;
        private ContactType _digitalInput1ContactType;
        private TruOneDigitalInputFunction _digitalInput2Function;
        private ContactType _digitalInput2ContactType;
        private TruOneDigitalInputFunction _digitalInput3Function;
        private ContactType _digitalInput3ContactType;
        private TruOneDigitalOutputFunction _digitalOutput1Function;
        private ContactType _digitalOutput1ContactType;
        /// <summary>
        /// For each source there are eight thresholds: dropout and pickup, each with a high and low
        /// limit, for both voltage and frequency. That gives 16 doubles in the same order for
        /// source 1 then source 2; no relation between them is checked in this class.
        /// </summary>
        private double _source1DropoutVoltageHigh;
        private double _source1DropoutVoltageLow;
        private double _source1PickupVoltageHigh;
        private double _source1PickupVoltageLow;
        private double _source1DropoutFrequencyHigh;
        private double _source1DropoutFrequencyLow;
        private double _source1PickupFrequencyHigh;
        private double _source1PickupFrequencyLow;
        private double _source2DropoutVoltageHigh;
        private double _source2DropoutVoltageLow;
        private double _source2PickupVoltageHigh;
        private double _source2PickupVoltageLow;
        private double _source2DropoutFrequencyHigh;
        private double _source2DropoutFrequencyLow;
        private double _source2PickupFrequencyHigh;
        private double _source2PickupFrequencyLow;
        /// <summary>
        /// Delay values are stored as plain doubles with no range or unit check here; any
        /// validation must happen in SetProperty or wherever the values are consumed.
        /// </summary>
        private double _overrideSource1FailureDelay;
        private double _transferFromSource1ToSource2Delay;
        private double _overrideSource2FailureDelay;
        private double _transferFromSource2ToSource1Delay;
        private double _centerOffDelay;
        private double _generatorStopDelay;
        private double _preTransferSource1ToSource2Delay;
        private double _postTransferSource1ToSource2Delay;
        private double _preTransferSource2ToSource1Delay;
        private double _postTransferSource2ToSource1Delay;
        private double _loadShedDelay;
        private bool _inPhaseMonitor;
        private double _synchronizationDelay;
        /// <summary>
        /// Four scheduled events, each with the same four settings (period, function, start time,
        /// duration). That gives 16 fields laid out event by event.
        /// </summary>
        private TruOneEventPeriod _event1Period;
        private TruOneEventFunction _event1Function;
        private DateTime _event1Time;
        private double _event1Duration;
        private TruOneEventPeriod _event2Period;
        private TruOneEventFunction _event2Function;
        private DateTime _event2Time;
        private double _event2Duration;
        private TruOneEventPeriod _event3Period;
        private TruOneEventFunction _event3Function;
        private DateTime _event3Time;
        private double _event3Duration;
        private TruOneEventPeriod _event4Period;
        private TruOneEventFunction _event4Function;
        private DateTime _event4Time;
        private double _event4Duration;
        /// <summary>
        /// These three flags are independent booleans; nothing here enforces combinations between
        /// them.
        /// </summary>
        private bool _commitTransfer;
        private bool _bypassLocalTestOnLoadInCaseOfGeneratorFailure;
        private bool _bypassRemoteTestOnLoadInCaseOfGeneratorFailure;
        /// <summary>
        /// Language is free text, unlike the enum-typed display settings that follow, so any string
        /// is accepted at this level.
        /// </summary>
        private string _language;
        private TruOneHarmonicPhases _harmonicPhases;
        private TruOneHmiTimeFormat _hmiTimeFormat;
        private TruOneHmiTemperatureFormat _hmiTemperatureFormat;

        #endregion

        #region Commands

        /// <summary>
        /// Every command sends its own method name through ExecuteAction. RestoreDefaults, for
        /// example, passes "RestoreDefaults", so renaming any of these methods changes the
        /// identifier the base class receives.
        /// </summary>
        public void RestoreDefaults()
        {
            // GetCurrentMethod is read at run time, so the string always matches the method's
            // current name without a separate constant to keep in sync.
            ExecuteAction(MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// Same pattern as RestoreDefaults; the action name passed is "TransferToSource1".
        /// </summary>
        public void TransferToSource1()
        {
            ExecuteAction(MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// Passes "TransferToOff" to ExecuteAction; this class does not itself change any stored
        /// setting.
        /// </summary>
        public void TransferToOff()
        {
            ExecuteAction(MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// Passes "TransferToSource2"; like the other commands, it takes no arguments and returns
        /// nothing, so any result must come through the base class.
        /// </summary>
        public void TransferToSource2()
        {
            ExecuteAction(MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// Passes "TestOnLoad"; the bypass flags further down are not consulted here.
        /// </summary>
        public void TestOnLoad()
        {
            ExecuteAction(MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// Passes "TestOffLoad", the last of the six commands.
        /// </summary>
        public void TestOffLoad()
        {
            ExecuteAction(MethodBase.GetCurrentMethod().Name);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Strings may be null here; SetProperty receives whatever is assigned.
        /// </summary>
        public string TagName { get => _tagName; set => SetProperty(ref _tagName, value); }
        public string UserData { get => _userData; set => SetProperty(ref _userData, value); }
        /// <summary>
        /// This property's name is also the literal key "DateTime" used by dateTimeVariable below,
        /// so renaming it without updating that string would make SyncToComputer stop finding its
        /// binding.
        /// </summary>
        public DateTime DateTime { get => _dateTime; set => SetProperty(ref _dateTime, value); }

        /// <summary>
        /// Scans VariableBindings twice (Any, then First) on every read. It yields null when no
        /// binding has PropertyName "DateTime", or when that binding's Variable is not a
        /// DateTimeVariable2, because the as-cast fails quietly.
        /// </summary>
        private DateTimeVariable2 dateTimeVariable => VariableBindings.Any(x => x.PropertyName == "DateTime") ? VariableBindings.First(x => x.PropertyName == "DateTime").Variable as DateTimeVariable2 : null;
        /// <summary>
        /// Has no backing field: the flag lives on the bound DateTimeVariable2. That is why it
        /// raises its own change notice instead of using SetProperty.
        /// </summary>
        public bool SyncToComputer
        {
            // Reads false whenever no suitable binding exists, so false can mean either "not
            // syncing" or "no DateTime variable".
            get => dateTimeVariable == null ? false : dateTimeVariable.SyncToComputer;
            set
            {
                // The lookup runs again for each check and the assignment. If there is no binding,
                // setting true is silently ignored and a later read still returns false.
                if (dateTimeVariable != null && dateTimeVariable.SyncToComputer != value)
                {
                    dateTimeVariable.SyncToComputer = value;
                    // Raised only on an actual change, so assigning the value already held
                    // produces no notification.
                    OnPropertyChanged(nameof(SyncToComputer));
                }

            }
        }
        /// <summary>
        /// Enum-typed settings like this one accept any value of their type; nothing here limits
        /// them further.
        /// </summary>
        public TruOneApplicationType Application { get => _application; set => SetProperty(ref _application, value); }
        public int NominalVoltage { get => _nominalVoltage; set => SetProperty(ref _nominalVoltage, value); }
        /// <summary>
        /// Computed on each read: empty string when no variable is found for "NominalVoltage" or
        /// its Display is null. Setting NominalVoltage does not by itself raise a change notice for
        /// this property in the code shown here.
        /// </summary>
        public string DisplayNominalVoltage => GetVariable(nameof(NominalVoltage))?.Display ?? string.Empty;
        public NominalFrequency NominalFrequency { get => _nominalFrequency; set => SetProperty(ref _nominalFrequency, value); }
        public TruOnePowerDistribution Source1PowerDistribution { get => _source1PowerDistribution; set => SetProperty(ref _source1PowerDistribution, value); }
        public TruOnePowerDistribution Source2PowerDistribution { get => _source2PowerDistribution; set => SetProperty(ref _source2PowerDistribution, value); }
        public TruOneNeutralPosition NeutralPosition { get => _neutralPosition; set => SetProperty(ref _neutralPosition, value); }
        public PhaseRotationCycle PhaseRotationCycle { get => _phaseRotationCycle; set => SetProperty(ref _phaseRotationCycle, value); }
        public bool ManualRetransfer { get => _manualRetransfer; set => SetProperty(ref _manualRetransfer, value); }
        public DeviceOperatingMode OperatingMode { get => _operatingMode; set => SetProperty(ref _operatingMode, value); }
        public TruOneSwitchControl SwitchControl { get => _switchControl; set => SetProperty(ref _switchControl, value); }
        public bool HmiControlKeys { get => _hmiControlKeys; set => SetProperty(ref _hmiControlKeys, value); }
        public TruOneDigitalInputFunction DigitalInput1Function { get => _digitalInput1Function; set => SetProperty(ref _digitalInput1Function, value); }
        public ContactType DigitalInput1ContactType { get => _digitalInput1ContactType; set => SetProperty(ref _digitalInput1ContactType, value); }
        public TruOneDigitalInputFunction DigitalInput2Function { get => _digitalInput2Function; set => SetProperty(ref _digitalInput2Function, value); }
        public ContactType DigitalInput2ContactType { get => _digitalInput2ContactType; set => SetProperty(ref _digitalInput2ContactType, value); }
        public TruOneDigitalInputFunction DigitalInput3Function { get => _digitalInput3Function; set => SetProperty(ref _digitalInput3Function, value); }
        public ContactType DigitalInput3ContactType { get => _digitalInput3ContactType; set => SetProperty(ref _digitalInput3ContactType, value); }
        public TruOneDigitalOutputFunction DigitalOutput1Function { get => _digitalOutput1Function; set => SetProperty(ref _digitalOutput1Function, value); }
        public ContactType DigitalOutput1ContactType { get => _digitalOutput1ContactType; set => SetProperty(ref _digitalOutput1ContactType, value); }
        /// <summary>
        /// Source 1 thresholds start here, in the same order as the fields; the source 2 block that
        /// follows mirrors it exactly.
        /// </summary>
        public double Source1DropoutVoltageHigh { get => _source1DropoutVoltageHigh; set => SetProperty(ref _source1DropoutVoltageHigh, value); }
        public double Source1DropoutVoltageLow { get => _source1DropoutVoltageLow; set => SetProperty(ref _source1DropoutVoltageLow, value); }
        public double Source1PickupVoltageHigh { get => _source1PickupVoltageHigh; set => SetProperty(ref _source1PickupVoltageHigh, value); }
        public double Source1PickupVoltageLow { get => _source1PickupVoltageLow; set => SetProperty(ref _source1PickupVoltageLow, value); }
        public double Source1DropoutFrequencyHigh { get => _source1DropoutFrequencyHigh; set => SetProperty(ref _source1DropoutFrequencyHigh, value); }
        public double Source1DropoutFrequencyLow { get => _source1DropoutFrequencyLow; set => SetProperty(ref _source1DropoutFrequencyLow, value); }
        public double Source1PickupFrequencyHigh { get => _source1PickupFrequencyHigh; set => SetProperty(ref _source1PickupFrequencyHigh, value); }
        public double Source1PickupFrequencyLow { get => _source1PickupFrequencyLow; set => SetProperty(ref _source1PickupFrequencyLow, value); }
        public double Source2DropoutVoltageHigh { get => _source2DropoutVoltageHigh; set => SetProperty(ref _source2DropoutVoltageHigh, value); }
        public double Source2DropoutVoltageLow { get => _source2DropoutVoltageLow; set => SetProperty(ref _source2DropoutVoltageLow, value); }
        public double Source2PickupVoltageHigh { get => _source2PickupVoltageHigh; set => SetProperty(ref _source2PickupVoltageHigh, value); }
        public double Source2PickupVoltageLow { get => _source2PickupVoltageLow; set => SetProperty(ref _source2PickupVoltageLow, value); }
        public double Source2DropoutFrequencyHigh { get => _source2DropoutFrequencyHigh; set => SetProperty(ref _source2DropoutFrequencyHigh, value); }
        public double Source2DropoutFrequencyLow { get => _source2DropoutFrequencyLow; set => SetProperty(ref _source2DropoutFrequencyLow, value); }
        public double Source2PickupFrequencyHigh { get => _source2PickupFrequencyHigh; set => SetProperty(ref _source2PickupFrequencyHigh, value); }
        public double Source2PickupFrequencyLow { get => _source2PickupFrequencyLow; set => SetProperty(ref _source2PickupFrequencyLow, value); }
        /// <summary>
        /// The delay properties pass values through unchanged, so a negative or zero delay is
        /// stored as given.
        /// </summary>
        public double OverrideSource1FailureDelay { get => _overrideSource1FailureDelay; set => SetProperty(ref _overrideSource1FailureDelay, value); }
        public double TransferFromSource1ToSource2Delay { get => _transferFromSource1ToSource2Delay; set => SetProperty(ref _transferFromSource1ToSource2Delay, value); }
        public double OverrideSource2FailureDelay { get => _overrideSource2FailureDelay; set => SetProperty(ref _overrideSource2FailureDelay, value); }
        public double TransferFromSource2ToSource1Delay { get => _transferFromSource2ToSource1Delay; set => SetProperty(ref _transferFromSource2ToSource1Delay, value); }
        public double CenterOffDelay { get => _centerOffDelay; set => SetProperty(ref _centerOffDelay, value); }
        public double GeneratorStopDelay { get => _generatorStopDelay; set => SetProperty(ref _generatorStopDelay, value); }
        public double PreTransferSource1ToSource2Delay { get => _preTransferSource1ToSource2Delay; set => SetProperty(ref _preTransferSource1ToSource2Delay, value); }
        public double PostTransferSource1ToSource2Delay { get => _postTransferSource1ToSource2Delay; set => SetProperty(ref _postTransferSource1ToSource2Delay, value); }
        public double PreTransferSource2ToSource1Delay { get => _preTransferSource2ToSource1Delay; set => SetProperty(ref _preTransferSource2ToSource1Delay, value); }
        public double PostTransferSource2ToSource1Delay { get => _postTransferSource2ToSource1Delay; set => SetProperty(ref _postTransferSource2ToSource1Delay, value); }
        public double LoadShedDelay { get => _loadShedDelay; set => SetProperty(ref _loadShedDelay, value); }
        /// <summary>
        /// InPhaseMonitor and SynchronizationDelay are separate settings; setting one does not
        /// change the other here.
        /// </summary>
        public bool InPhaseMonitor { get => _inPhaseMonitor; set => SetProperty(ref _inPhaseMonitor, value); }
        public double SynchronizationDelay { get => _synchronizationDelay; set => SetProperty(ref _synchronizationDelay, value); }
        /// <summary>
        /// Event properties repeat in groups of four per event, 1 to 4. Event1Time, for example,
        /// keeps a full DateTime even though only part of it may matter for a periodic event.
        /// </summary>
        public TruOneEventPeriod Event1Period { get => _event1Period; set => SetProperty(ref _event1Period, value); }
        public TruOneEventFunction Event1Function { get => _event1Function; set => SetProperty(ref _event1Function, value); }
        public DateTime Event1Time { get => _event1Time; set => SetProperty(ref _event1Time, value); }
        public double Event1Duration { get => _event1Duration; set => SetProperty(ref _event1Duration, value); }
        public TruOneEventPeriod Event2Period { get => _event2Period; set => SetProperty(ref _event2Period, value); }
        public TruOneEventFunction Event2Function { get => _event2Function; set => SetProperty(ref _event2Function, value); }
        public DateTime Event2Time { get => _event2Time; set => SetProperty(ref _event2Time, value); }
        public double Event2Duration { get => _event2Duration; set => SetProperty(ref _event2Duration, value); }
        public TruOneEventPeriod Event3Period { get => _event3Period; set => SetProperty(ref _event3Period, value); }
        public TruOneEventFunction Event3Function { get => _event3Function; set => SetProperty(ref _event3Function, value); }
        public DateTime Event3Time { get => _event3Time; set => SetProperty(ref _event3Time, value); }
        public double Event3Duration { get => _event3Duration; set => SetProperty(ref _event3Duration, value); }
        public TruOneEventPeriod Event4Period { get => _event4Period; set => SetProperty(ref _event4Period, value); }
        public TruOneEventFunction Event4Function { get => _event4Function; set => SetProperty(ref _event4Function, value); }
        public DateTime Event4Time { get => _event4Time; set => SetProperty(ref _event4Time, value); }
        public double Event4Duration { get => _event4Duration; set => SetProperty(ref _event4Duration, value); }
        /// <summary>
        /// Independent flags; nothing here links CommitTransfer to the transfer commands above.
        /// </summary>
        public bool CommitTransfer { get => _commitTransfer; set => SetProperty(ref _commitTransfer, value); }
        public bool BypassLocalTestOnLoadInCaseOfGeneratorFailure { get => _bypassLocalTestOnLoadInCaseOfGeneratorFailure; set => SetProperty(ref _bypassLocalTestOnLoadInCaseOfGeneratorFailure, value); }
        public bool BypassRemoteTestOnLoadInCaseOfGeneratorFailure { get => _bypassRemoteTestOnLoadInCaseOfGeneratorFailure; set => SetProperty(ref _bypassRemoteTestOnLoadInCaseOfGeneratorFailure, value); }
        /// <summary>
        /// Takes any string, including null or empty.
        /// </summary>
        public string Language { get => _language; set => SetProperty(ref _language, value); }
        public TruOneHarmonicPhases HarmonicPhases { get => _harmonicPhases; set => SetProperty(ref _harmonicPhases, value); }
        public TruOneHmiTimeFormat HmiTimeFormat { get => _hmiTimeFormat; set => SetProperty(ref _hmiTimeFormat, value); }
        /// <summary>
        /// Last setting; a new one added after it follows the same field-plus-SetProperty pattern.
        /// </summary>
        public TruOneHmiTemperatureFormat HmiTemperatureFormat { get => _hmiTemperatureFormat; set => SetProperty(ref _hmiTemperatureFormat, value); }

        #endregion
    }
}
