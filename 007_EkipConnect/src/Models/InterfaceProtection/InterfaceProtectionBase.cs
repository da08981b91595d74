/*
 * Holds the editable settings of an interface protection function on a parent device. These are
 * threshold and time values bounded by NumericRange attributes, the digital inputs and outputs
 * assigned to protection roles, two stability warnings and a set of plain values, while subclasses
 * supply Active and the Read, Write and test transfers. Ordinary settings go through SetProperty,
 * but input and output names go through SetInputName and SetOutputName. Those keep a real name
 * with at most one role, release the entry held before, run a per-role virtual hook and then
 * notify. RestoreDefaults and Copy assign through the same setters, so those side effects run for
 * them as well. Helpers format and parse custom register text and record a Modbus log that saveLog
 * writes encrypted to the temp folder.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using EkipConnect.Helpers;
using EkipConnect.Helpers.Attributes;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Modbus;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Encrypting;
using EkipConnect.Services.Logging;

namespace EkipConnect.Models.InterfaceProtection
{
    /// <summary>
    /// Concrete subclasses must provide Active and the six transfer methods, and may override the
    /// Allow flags, the 4K module type, the Inputs and Outputs collections and the empty per-role
    /// hooks that run after a name changes.
    /// </summary>
    public abstract class InterfaceProtectionBase :  DeviceBindableBase
    {
        /// <summary>
        /// Protected so subclasses can read and set the scenario directly; AllowReclosing compares
        /// it with GeneratorProtection.
        /// </summary>
        protected InterfaceProtectionScenario _scenario;
        #region Private fields
        private readonly VoltageStabilityWarning _voltageStability = new VoltageStabilityWarning();
        private readonly FrequencyStabilityWarning _frequencyStability = new FrequencyStabilityWarning();
        /// <summary>
        /// Both collections start from an empty sequence, so until entries exist no input or output
        /// can be released by resetInputBusy or resetOutputSource.
        /// </summary>
        private readonly DigitalInputCollection _inputs = new DigitalInputCollection(Enumerable.Empty<DigitalInput>());
        private readonly DigitalOutputCollection _outputs = new DigitalOutputCollection(Enumerable.Empty<DigitalOutput>());
        private bool _enabled;
        private double _threshold59V0;
        private double _resetTime59V0;
        private double _time59V0;
        private double _threshold27Vd;
        private double _threshold59Vi;
        private double _resetTime81V;
        private double _threshold59S1;
        private double _time59S1;
        private double _threshold59S2;
        private double _time59S2;
        private double _threshold27S1;
        private double _time27S1;
        private double _threshold27S2;
        private double _time27S2;
        private double _threshold81ltS2;
        private double _time81ltS2;
        private double _threshold81gtS2;
        private double _time81gtS2;
        private double _threshold81ltS1;
        private double _time81ltS1;
        private double _threshold81gtS1;
        private double _time81gtS1;
        #endregion

        public abstract bool Active { get; set; }
        /// <summary>
        /// The literal "None" marks an unassigned role. setInputNameToNone and setOutputNameToNone
        /// skip it, so any number of roles can hold "None" while a real name stays with a single
        /// role.
        /// </summary>
        protected string _localCommandInputName = "None";
        protected string _remoteDisconnectionInputName = "None";
        protected string _undervoltageReleaseOutputName = "None";
        protected string _backupFunctionOutputName = "None";
        protected string _reclosingResetOutputName = "None";
        protected string _automaticReclosingEnabledOutputName = "None";
        protected string _automaticReclosingDisabledOutputName = "None";
        protected string _reclosingEnableInputName = "None";
        protected string _reclosingTripSignallingInputName = "None";
        protected string _reclosingReadyToCloseInputName = "None";
        protected string _voltageRestrainedTestOutputName = "None";
        /// <summary>
        /// Starts empty, so Valid is true and InvalidReason is null until preconditions are added.
        /// </summary>
        protected PreconditionCollection _preconditions = new PreconditionCollection();

        /// <summary>
        /// Both constants are passed as ErrorMessage to the NumericRange attributes below; the
        /// fixed-value one is used where minimum and maximum coincide.
        /// </summary>
        private const string rangeErrorMessage = "RangeErrorMessage";
        private const string fixedValueErrorMessage = "FixedValueErrorMessage";
        private bool _forceDownstreamTransformerTimesAfterReclosing;
        private double _downstreamTransformerForceInterval;
        private bool _disableSpiWhenIdOpen;
        private VoltageRestrainedTestType _voltageRestrainedTestType;
        private bool _useBackupOutputForTestFeedback;
        private double _residualOvervoltage59V0;
        private double _negativeSequenceOvervoltage59Vi;
        private double _positiveSequenceOvervoltage27Vd;
        private double _voltageU12;
        private double _voltageU23;
        private double _voltageU31;
        private double _frequency;
        private double _primaryVoltageLowVoltageSide;
        private double _secondaryVoltageLowVoltageSide;
        private double _openLoopVoltageMediumVoltageSide;
        private string _logFilename;
        /// <summary>
        /// True when no precondition has Verified false, which includes the case of an empty
        /// collection.
        /// </summary>
        public bool Valid => _preconditions.All(x => x.Verified);
        /// <summary>
        /// Joins the Message of each unverified precondition in collection order, one per line; for
        /// example, two failing entries give their two messages separated by Environment.NewLine.
        /// Returns null rather than an empty string when none fail.
        /// </summary>
        public string InvalidReason => _preconditions.Any(x => !x.Verified)
            ? string.Join(Environment.NewLine, _preconditions.Where(x => !x.Verified).Select(x => x.Message))
            : null;
        public bool Enabled
        {
            get => _enabled;
            set => SetProperty(ref _enabled, value);
        }
        #region Interface protection properties
        public InterfaceProtectionScenario Scenario
        {
            get => _scenario;
            set => SetProperty(ref _scenario, value);
        }
        
        /// <summary>
        /// 59V0 - ResidualOvervoltage - Residual Overvoltage
        /// </summary>
        [DisplayName("59V0 threshold"), NumericRange(0.05, 0.4, Unit = "Um", ErrorMessage = rangeErrorMessage)]
        public double Threshold59V0
        {
            get => _threshold59V0;
            set => SetProperty(ref _threshold59V0, value);
        }
        [DisplayName("59V0 reset time"), NumericRange(0.0, 0.2, Unit = "s", ErrorMessage = rangeErrorMessage)]
        public double ResetTime59V0
        {
            get => _resetTime59V0;
            set => SetProperty(ref _resetTime59V0, value);
        }
        [DisplayName("59V0 time"), NumericRange(0.1,30.0, Unit = "s", ErrorMessage = rangeErrorMessage)]
        public double Time59V0
        {
            get => _time59V0;
            set => SetProperty(ref _time59V0, value);
        }
        /// <summary>
        /// 59Vi - NegativeSequenceOvervoltage - Negative Sequence Overvoltage
        /// </summary>
        [DisplayName("59Vi threshold"), NumericRange(0.05, 0.5, Unit = "Un", ErrorMessage = rangeErrorMessage)]
        public double Threshold59Vi
        {
            get => _threshold59Vi;
            set => SetProperty(ref _threshold59Vi, value);
        }
        /// <summary>
        /// 27Vd - PositiveSequenceUndervoltage - Positive Sequence Undervoltage
        /// </summary>
        [DisplayName("27Vd threshold"), NumericRange(0.1,0.9, Unit = "Un", ErrorMessage = rangeErrorMessage)]
        public double Threshold27Vd
        {
            get => _threshold27Vd;
            set => SetProperty(ref _threshold27Vd, value);
        }
        /// <summary>
        /// 81V - NoVoltage - No Voltage
        /// </summary>
        [DisplayName("81V reset time"), NumericRange(1.0, 240.0, Unit = "s", ErrorMessage = rangeErrorMessage)]
        public double ResetTime81V
        {
            get => _resetTime81V;
            set => SetProperty(ref _resetTime81V, value);
        }
        /// <summary>
        /// 59.S1 - Overvoltage1 - Overvoltage 1
        /// </summary>
        [DisplayName("59.S1 threshold"), NumericRange(1.0, 1.3, Unit = "Un", ErrorMessage = rangeErrorMessage)]
        public double Threshold59S1
        {
            get => _threshold59S1;
            set => SetProperty(ref _threshold59S1, value);
        }
        /// <summary>
        /// Minimum and maximum are both 3.0, so 3 s is the only accepted value and it is reported
        /// with the fixed-value message; RestoreDefaults sets exactly 3.
        /// </summary>
        [DisplayName("59.S1 time"),NumericRange(3.0,3.0, Unit = "s", ErrorMessage = fixedValueErrorMessage)]
        public double Time59S1
        {
            get => _time59S1;
            set => SetProperty(ref _time59S1, value);
        }
        /// <summary>
        /// 59.S2 - Overvoltage2 - Overvoltage 2
        /// </summary>
        [DisplayName("59.S2 threshold"), NumericRange(1.0, 1.3, Unit = "Un", ErrorMessage = rangeErrorMessage)]
        public double Threshold59S2
        {
            get => _threshold59S2;
            set => SetProperty(ref _threshold59S2, value);
        }
        [DisplayName("59.S2 time"), NumericRange(0.05, 1.0, Unit = "s", ErrorMessage = rangeErrorMessage)]
        public double Time59S2
        {
            get => _time59S2;
            set => SetProperty(ref _time59S2, value);
        }
        /// <summary>
        /// 27.S2 - Undervoltage2 - Undervoltage 2
        /// </summary>
        [DisplayName("27.S2 threshold"), NumericRange(0.05, 1.0, Unit = "Un", ErrorMessage = rangeErrorMessage)]
        public double Threshold27S2
        {
            get => _threshold27S2;
            set => SetProperty(ref _threshold27S2, value);
        }
        [DisplayName("27.S2 time"), NumericRange(0.05, 5.0, Unit = "s", ErrorMessage = rangeErrorMessage)]
        public double Time27S2
        {
            get => _time27S2;
            set => SetProperty(ref _time27S2, value);
        }
        /// <summary>
        /// 27.S1 - Undervoltage1 - Undervoltage 1
        /// </summary>
        [DisplayName("27.S1 threshold"), NumericRange(0.2, 1.0, Unit = "Un", ErrorMessage = rangeErrorMessage)]
        public double Threshold27S1
        {
            get => _threshold27S1;
            set => SetProperty(ref _threshold27S1, value);
        }
        [DisplayName("27.S1 time"), NumericRange(0.05, 5.0, Unit = "s", ErrorMessage = rangeErrorMessage)]
        public double Time27S1
        {
            get => _time27S1;
            set => SetProperty(ref _time27S1, value);
        }
        /// <summary>
        /// U Frequency &lt; S2 - UnderFrequency2 
        /// </summary>
        [DisplayName("81<.S2 threshold"), NumericRange(0.94,1.0, DisplayConversion = 50.0, Unit = "Hz", ErrorMessage = rangeErrorMessage)]
        public double Threshold81ltS2
        {
            // Stored as a ratio rather than in hertz: 0.94 to 1.0 times the 50.0 DisplayConversion
            // spans 47.0 to 50.0 Hz, and the default 0.95 corresponds to 47.5 Hz.
            get => _threshold81ltS2;
            set => SetProperty(ref _threshold81ltS2, value);
        }
        [DisplayName("81<.S2 time"), NumericRange(0.06,5.0, Unit = "s", ErrorMessage = rangeErrorMessage)]

        public double Time81ltS2
        {
            get => _time81ltS2;
            set => SetProperty(ref _time81ltS2, value);
        }
        /// <summary>
        /// U Frequency &gt; S2 - OverFrequency2
        /// </summary>
        [DisplayName("81>.S2 threshold"), NumericRange(1.0, 1.04, DisplayConversion = 50.0, Unit = "Hz", ErrorMessage = rangeErrorMessage)]
        public double Threshold81gtS2
        {
            // Ratio from 1.0 to 1.04, i.e. 50.0 to 52.0 Hz after the 50.0 conversion; the default
            // 1.03 corresponds to 51.5 Hz.
            get => _threshold81gtS2;
            set => SetProperty(ref _threshold81gtS2, value);
        }
        [DisplayName("81>.S2 time"), NumericRange(0.06, 5.0, Unit = "s", ErrorMessage = rangeErrorMessage)]
        public double Time81gtS2
        {
            get => _time81gtS2;
            set => SetProperty(ref _time81gtS2, value);
        }
        /// <summary>
        /// U Frequency &lt; S1 - UnderFrequency1
        /// </summary>
        [DisplayName("81<.S1 threshold"), NumericRange(0.94, 1.0, DisplayConversion = 50.0, Unit = "Hz", ErrorMessage = rangeErrorMessage)]
        public double Threshold81ltS1
        {
            // Same 0.94 to 1.0 ratio range as the S2 stage; the default 0.996 times 50.0 is 49.8
            // Hz.
            get => _threshold81ltS1;
            set => SetProperty(ref _threshold81ltS1, value);
        }
        [DisplayName("81<.S1 time"), NumericRange(0.06,5.0, Unit = "s", ErrorMessage = rangeErrorMessage)]

        public double Time81ltS1
        {
            get => _time81ltS1;
            // The two 81 S1 times are kept equal. After storing the new value, a differing
            // Time81gtS1 is assigned the same value. That re-enters Time81gtS1's setter, which
            // finds both equal and stops, so the recursion ends after one round. Example: with
            // both at 0.15, setting Time81ltS1 to 0.2 stores 0.2, then Time81gtS1 becomes 0.2 and
            // its own check sees no difference.
            set
            {
                SetProperty(ref _time81ltS1, value);
                if (Time81gtS1 != Time81ltS1)
                {
                    Time81gtS1 = Time81ltS1;
                }
            }
        }
        /// <summary>
        /// U Frequency &gt; S1 - OverFrequency1
        /// </summary>
        [DisplayName("81>.S1 threshold"), NumericRange(1.0, 1.04, DisplayConversion = 50.0, Unit = "Hz", ErrorMessage = rangeErrorMessage)]
        public double Threshold81gtS1
        {
            // Ratio from 1.0 to 1.04 like the S2 stage; the default 1.004 times 50.0 is 50.2 Hz.
            get => _threshold81gtS1;
            set => SetProperty(ref _threshold81gtS1, value);
        }
        [DisplayName("81>.S1 time"), NumericRange(0.06, 5.0, Unit = "s", ErrorMessage = rangeErrorMessage)]

        public double Time81gtS1
        {
            get => _time81gtS1;
            // Mirror of Time81ltS1's setter: whichever of the two times is written last sets both,
            // so through these properties they cannot hold different values.
            set
            {
                SetProperty(ref _time81gtS1, value);
                if (Time81ltS1 != Time81gtS1)
                {
                    Time81ltS1 = Time81gtS1;
                }
            }
        }
        /// <summary>
        /// Plain auto-property: unlike the other settings it does not go through SetProperty, and
        /// Copy transfers it as is.
        /// </summary>
        public virtual _4KModuleType _4KModuleType { get; set; }
        /// <summary>
        /// These four getters return the instances created at construction unless a subclass
        /// overrides them. RestoreDefaults and Copy change members of the stability warnings rather
        /// than replacing them, and the name setters search whatever Inputs and Outputs return.
        /// </summary>
        public virtual VoltageStabilityWarning VoltageStability => _voltageStability;
        public virtual FrequencyStabilityWarning FrequencyStability => _frequencyStability;
        public virtual DigitalInputCollection Inputs => _inputs;
        public virtual DigitalOutputCollection Outputs => _outputs;
        public string LocalCommandInputName
        {
            get => _localCommandInputName;
            // Goes through SetInputName, which frees this name from any other input role and
            // clears Busy on the input assigned until now.
            set => SetInputName(ref _localCommandInputName, value);
        }

        public string RemoteDisconnectionInputName
        {
            get => _remoteDisconnectionInputName;
            set => SetInputName(ref _remoteDisconnectionInputName, value);
        }

        public string UndervoltageReleaseOutputName
        {
            get => _undervoltageReleaseOutputName;
            // Goes through SetOutputName, which frees this name from any other output role and
            // sets SignalSource to 0 on the output assigned until now.
            set => SetOutputName(ref _undervoltageReleaseOutputName, value);
        }
        public string BackupFunctionOutputName
        {
            get => _backupFunctionOutputName;
            set => SetOutputName(ref _backupFunctionOutputName, value);
        }
        public bool ForceDownstreamTransformerTimesAfterReclosing
        {
            get => _forceDownstreamTransformerTimesAfterReclosing;
            set => SetProperty(ref _forceDownstreamTransformerTimesAfterReclosing, value);
        }

        /// <summary>
        /// Range 30 to 100 s; RestoreDefaults uses the minimum of 30.
        /// </summary>
        [DisplayName("Breaker reclosing force times interval"), NumericRange(30.0, 100.0, Unit = "s", ErrorMessage = rangeErrorMessage)]
        public double DownstreamTransformerForceInterval
        {
            get => _downstreamTransformerForceInterval;
            set => SetProperty(ref _downstreamTransformerForceInterval, value);
        }

        /// <summary>
        /// RestoreDefaults sets this flag to true, unlike the other boolean settings, which it sets
        /// to false.
        /// </summary>
        public bool DisableSpiWhenIdOpen
        {
            get => _disableSpiWhenIdOpen;
            set => SetProperty(ref _disableSpiWhenIdOpen, value);
        }

        public string ReclosingResetOutputName
        {
            get => _reclosingResetOutputName;
            set => SetOutputName(ref _reclosingResetOutputName, value);
        }

        public string AutomaticReclosingEnabledOutputName
        {
            get => _automaticReclosingEnabledOutputName;
            set => SetOutputName(ref _automaticReclosingEnabledOutputName, value);
        }

        public string AutomaticReclosingDisabledOutputName
        {
            get => _automaticReclosingDisabledOutputName;
            set => SetOutputName(ref _automaticReclosingDisabledOutputName, value);
        }

        public string ReclosingEnableInputName
        {
            get => _reclosingEnableInputName;
            set => SetInputName(ref _reclosingEnableInputName, value);
        }

        public string ReclosingTripSignallingInputName
        {
            get => _reclosingTripSignallingInputName;
            set => SetInputName(ref _reclosingTripSignallingInputName, value);
        }

        public string ReclosingReadyToCloseInputName
        {
            get => _reclosingReadyToCloseInputName;
            set => SetInputName(ref _reclosingReadyToCloseInputName, value);
        }

        /// <summary>
        /// Reclosing is offered only in the GeneratorProtection scenario unless a subclass
        /// overrides this; the three other Allow flags default to false.
        /// </summary>
        public virtual bool AllowReclosing => Scenario == InterfaceProtectionScenario.GeneratorProtection;
        public virtual bool Allow4KModule => false;
        public virtual bool AllowReclosingTripSignallingInput => false;

        public virtual bool AllowReclosingReadyToCloseInput => false;

        public string VoltageRestrainedTestOutputName
        {
            get => _voltageRestrainedTestOutputName;
            set => SetOutputName(ref _voltageRestrainedTestOutputName, value);
        }
        public VoltageRestrainedTestType VoltageRestrainedTestType
        {
            get => _voltageRestrainedTestType;
            set => SetProperty(ref _voltageRestrainedTestType, value);
        }
        public bool UseBackupOutputForTestFeedback
        {
            get => _useBackupOutputForTestFeedback;
            set => SetProperty(ref _useBackupOutputForTestFeedback, value);
        }

        /// <summary>
        /// These plain values carry no NumericRange attribute. RestoreDefaults and Copy handle only
        /// PrimaryVoltageLowVoltageSide, SecondaryVoltageLowVoltageSide and
        /// OpenLoopVoltageMediumVoltageSide among them; the sequence voltages, U12, U23, U31 and
        /// Frequency are left as they are.
        /// </summary>
        public double ResidualOvervoltage59V0
        {
            get => _residualOvervoltage59V0;
            set => SetProperty(ref _residualOvervoltage59V0, value);
        }
        public double NegativeSequenceOvervoltage59Vi
        {
            get => _negativeSequenceOvervoltage59Vi;
            set => SetProperty(ref _negativeSequenceOvervoltage59Vi, value);
        }
        public double PositiveSequenceOvervoltage27Vd
        {
            get => _positiveSequenceOvervoltage27Vd;
            set => SetProperty(ref _positiveSequenceOvervoltage27Vd, value);
        }

        public double VoltageU12
        {
            get => _voltageU12;
            set => SetProperty(ref _voltageU12, value);
        }
        public double VoltageU23
        {
            get => _voltageU23;
            set => SetProperty(ref _voltageU23, value);
        }

        public double VoltageU31
        {
            get => _voltageU31;
            set => SetProperty(ref _voltageU31, value);
        }

        public double Frequency
        {
            get => _frequency;
            set => SetProperty(ref _frequency, value);
        }

        public double PrimaryVoltageLowVoltageSide
        {
            get => _primaryVoltageLowVoltageSide;
            set => SetProperty(ref _primaryVoltageLowVoltageSide, value);
        }

        public double SecondaryVoltageLowVoltageSide
        {
            get => _secondaryVoltageLowVoltageSide;
            set => SetProperty(ref _secondaryVoltageLowVoltageSide, value);
        }

        public double OpenLoopVoltageMediumVoltageSide
        {
            get => _openLoopVoltageMediumVoltageSide;
            set => SetProperty(ref _openLoopVoltageMediumVoltageSide, value);
        }
        #endregion
        
        #region LogFilename
        /// <summary>
        /// Null until saveLog first runs, then the path built by the latest call; the path is
        /// assigned before the encrypted write, so it is set even if that write throws.
        /// </summary>
        public string LogFilename => _logFilename;
        #endregion

        #region Constructor

        /// <summary>
        /// Holds the text that saveLog writes; startLog clears it, so each log covers one
        /// start-to-stop span.
        /// </summary>
        private readonly LogRecorder _recorder = new LogRecorder();

        /// <summary>
        /// Only stores the parent device; settings keep their field initial values, zeros and
        /// "None" names, until RestoreDefaults runs or values are assigned.
        /// </summary>
        protected InterfaceProtectionBase(Device parentDevice)
        {
            ParentDevice = parentDevice;
        }

        #endregion
        
        #region SetInputName
        /// <summary>
        /// Order matters. The early return means an unchanged name runs no hook and raises no
        /// notification. setInputNameToNone then takes the new name away from any other input role,
        /// and resetInputBusy releases the input held until now. Only then is the field
        /// overwritten, the role's hook run and the change announced. CallerMemberName fills
        /// propertyName with the calling property's name, which is what the switch in
        /// onSetInputName matches.
        /// </summary>
        protected void SetInputName(ref string inputName, string value, [CallerMemberName] string propertyName = null)
        {
            if(inputName == value) return;
            // Example: with RemoteDisconnectionInputName holding "DI1", setting
            // LocalCommandInputName to "DI1" first sets RemoteDisconnectionInputName to "None"
            // through its own setter, which clears Busy on "DI1". Then LocalCommandInputName takes
            // "DI1" and its hook runs.
            setInputNameToNone(value);
            resetInputBusy(inputName);
            inputName = value;
            onSetInputName(propertyName);
            riseInputNameChanged(propertyName);
        }
        #endregion

        protected void setInputNameToNone(string value)
        {
            // Each match is reassigned through its property, so the cleared role gets its own busy
            // reset, hook and notification. The role being set is never matched here, because its
            // field still holds the old value, which SetInputName has already found to differ.
            if (value == "None") return;
            if (LocalCommandInputName == value) LocalCommandInputName = "None";
            if (RemoteDisconnectionInputName == value) RemoteDisconnectionInputName = "None";
            if (ReclosingEnableInputName == value) ReclosingEnableInputName = "None";
            if (ReclosingTripSignallingInputName == value) ReclosingTripSignallingInputName = "None";
            if (ReclosingReadyToCloseInputName == value) ReclosingReadyToCloseInputName = "None";
        }
        
        #region SetOutputName
        /// <summary>
        /// Same sequence as SetInputName, applied to the six output roles: clear duplicates, set
        /// SignalSource to 0 on the old output, store, run the hook, then notify.
        /// </summary>
        protected void SetOutputName(ref string outputName, string value, [CallerMemberName] string propertyName = null)
        {
            if(outputName == value) return;
            setOutputNameToNone(value);
            resetOutputSource(outputName);
            outputName = value;
            onSetOutputName(propertyName);
            riseOutputNameChanged(propertyName);
        }
        #endregion

        /// <summary>
        /// Covers all six output-name properties, so a real output name set through them ends up in
        /// at most one role.
        /// </summary>
        private void setOutputNameToNone(string value)
        {
            if (value == "None") return;
            if (UndervoltageReleaseOutputName == value) UndervoltageReleaseOutputName = "None";
            if (BackupFunctionOutputName == value) BackupFunctionOutputName = "None";
            if (VoltageRestrainedTestOutputName == value) VoltageRestrainedTestOutputName = "None";
            if (ReclosingResetOutputName == value) ReclosingResetOutputName = "None";
            if (AutomaticReclosingEnabledOutputName == value) AutomaticReclosingEnabledOutputName = "None";
            if (AutomaticReclosingDisabledOutputName == value) AutomaticReclosingDisabledOutputName = "None";
        }
        #region resetInputBusy
        private void resetInputBusy(string inputName)
        {
            // Matches on FullName, and when several entries share that name only the first has
            // Busy cleared. A name that no entry carries changes nothing.
            if (Inputs.Any(x => x.FullName == inputName))
            {
                Inputs.First(x => x.FullName == inputName).Busy = false;
            }
        }
        
        private void onSetInputName(string propertyName)
        {
            // A match needs propertyName to equal the property's own name, which CallerMemberName
            // supplies when SetInputName is called from a setter; any other name runs no hook.
            switch (propertyName)
            {
                case nameof(LocalCommandInputName):
                    setLocalCommandInputProperties();
                    break;
                case nameof(RemoteDisconnectionInputName):
                    setRemoteDisconnectionInputProperties();
                    break;
                case nameof(ReclosingEnableInputName):
                    setReclosingEnableInputProperties();
                    break;
                case nameof(ReclosingTripSignallingInputName):
                    setReclosingTripSignallingInputProperties();
                    break;
                case nameof(ReclosingReadyToCloseInputName):
                    setReclosingReadyToCloseInputProperties();
                    break;
            }
        }

        private void riseInputNameChanged(string propertyName)
        {
            // Raised after the hook has run, so listeners are notified only once the hook has
            // finished.
            OnPropertyChanged(propertyName);
        }
        #endregion

        #region resetOutputSource
        private void resetOutputSource(string outputName)
        {
            if (Outputs.Any(x => x.FullName == outputName))
            {
                // Only the first output with that FullName has its SignalSource reset to 0.
                Outputs.First(x => x.FullName == outputName).SignalSource = 0;
            }
        }
        
        private void onSetOutputName(string propertyName)
        {
            // Four of the six output roles have hooks; AutomaticReclosingEnabledOutputName and
            // AutomaticReclosingDisabledOutputName match no case, so changing them only clears
            // duplicates, resets the old output and notifies.
            switch (propertyName)
            {
                case nameof(UndervoltageReleaseOutputName):
                    setUndervoltageReleaseOutputProperties();
                    break;
                case nameof(BackupFunctionOutputName):
                    setBackupFunctionOutputProperties();
                    break;
                case nameof (VoltageRestrainedTestOutputName):
                    setVoltageRestrainedTestOutputProperties();
                    break;
                case nameof(ReclosingResetOutputName):
                    setReclosingResetOutputProperties();
                    break;
            }
        }

        private void riseOutputNameChanged(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }
        #endregion

        protected virtual void setFunctions()
        {

        }
        /// <summary>
        /// These empty hooks are called from onSetInputName and onSetOutputName after the new name
        /// is stored, so an override reads the new value from the matching property.
        /// </summary>
        protected virtual void setLocalCommandInputProperties()
        {
        }

        protected virtual void setRemoteDisconnectionInputProperties()
        {
        }
        protected virtual void setReclosingEnableInputProperties()
        {
        }
        protected virtual void setReclosingTripSignallingInputProperties()
        {
        }
        protected virtual void setReclosingReadyToCloseInputProperties()
        {
        }
        protected virtual void setUndervoltageReleaseOutputProperties()
        {

        }
        protected virtual void setBackupFunctionOutputProperties()
        {
        }
        protected virtual void setVoltageRestrainedTestOutputProperties()
        {
        }
        protected virtual void setReclosingResetOutputProperties()
        {
        }

        /// <summary>
        /// Abstract transfer operations each concrete subclass implements; Read and Write report
        /// progress through the given IProgress&lt;ProgressInfo&gt;.
        /// </summary>
        public abstract void Read(IProgress<ProgressInfo> progress);
        public abstract void Write(IProgress<ProgressInfo> progress);
        public abstract void ReadTest();
        public abstract void WriteTest();
        public abstract void ReadVoltageRestrained();
        public abstract void WriteVoltageRestrained();
        protected ushort and(ushort trigger1, ushort trigger2)
        {
            return (ushort)(trigger1 | trigger2);
        }

        protected ushort or(ushort trigger1, ushort trigger2)
        {
            return (ushort)((trigger1 | trigger2) & 0b0111111111111111);
        }

        protected ushort not(ushort trigger)
        {
            return (ushort)(trigger & 0b0111111111111111);
        }

        protected string regs2Custom(ushort trigger1, ushort trigger2, ushort trigger3)
        {
            // Produces the localized Custom label followed by three words, each as four uppercase
            // hex digits; for example, 10, 255 and 4096 give the label then 0x000A 0x00FF 0x1000.
            // custom2Regs parses text in this form.
            return $"{SharedLocals.Custom} 0x{trigger1:X4} 0x{trigger2:X4} 0x{trigger3:X4}";
        }

        /// <summary>
        /// Parses the text from regs2Custom back into words. The localized Custom label and the
        /// literal "Custom" are removed, and the rest is split on spaces as hex.
        /// </summary>
        protected ushort[] custom2Regs(string custom)
        {
            // Removing the literal word as well strips "Custom" from the text even when the
            // localized label is different.
            return custom.Replace(SharedLocals.Custom, "").Replace("Custom","").Trim().HexStringToWordArray(" ".ToCharArray());
        }
        
        #region Log

        protected void startLog()
        {
            // MbusLog is turned on before recording starts and off in stopLog; the recorder is
            // cleared first, so text from an earlier run is dropped.
            MbusLog.Enabled = true;
            _recorder.Clear();
            _recorder.StartRecording();
        }

        protected void stopLog()
        {
            MbusLog.Enabled = false;
            _recorder.StopRecording();
        }

        /// <summary>
        /// Writes whatever the recorder holds at the time of the call, so text recorded after the
        /// last startLog is included. The path is PathHelper.Temp, a backslash and the file name.
        /// Any exception from creating the folder or writing is caught and not passed on, so
        /// callers receive no error.
        /// </summary>
        protected void saveLog(string filename)
        {
            try
            {
                if (!Directory.Exists(PathHelper.Temp))
                {
                    Directory.CreateDirectory(PathHelper.Temp);
                }
                _logFilename = PathHelper.Temp + "\\" + filename;
                Encryption.WriteEncryptedFile(_logFilename, _recorder.Text, Encoding.UTF8);
            }
            catch {}
        }
        #endregion
        
        /// <summary>
        /// Every value assigned here lies within its NumericRange, several at a bound:
        /// Threshold59V0 0.05 is its minimum and ResetTime59V0 0.20 its maximum. All assignments go
        /// through the setters, so the same notifications, syncing and name side effects run as for
        /// any other edit.
        /// </summary>
        public virtual void RestoreDefaults()
        {
            Threshold59V0 = 0.05;
            ResetTime59V0 = 0.20;
            Time59V0 = 25;
            Threshold27Vd = 0.7;
            Threshold59Vi = 0.15;
            ResetTime81V = 30;
            Threshold59S1 = 1.1;
            Time59S1 = 3;
            Threshold59S2 = 1.2;
            Time59S2 = 0.6;
            Threshold27S1 = 0.85;
            Time27S1 = 1.5;
            Threshold27S2 = 0.15;
            Time27S2 = 0.2;
            Threshold81ltS2 = 0.95;
            Time81ltS2 = 4;
            Threshold81gtS2 = 1.03;
            Time81gtS2 = 1;
            Threshold81ltS1 = 0.996;
            // This also sets Time81gtS1 to 0.15 through the linked setter, so the assignment two
            // lines below finds nothing to change.
            Time81ltS1 = 0.15;
            Threshold81gtS1 = 1.004;
            Time81gtS1 = 0.15;
            // Each assignment in the chain yields "None", so all eleven roles become unassigned.
            // Each goes through SetInputName or SetOutputName, which resets Busy or SignalSource
            // on the entry the role held.
            LocalCommandInputName = RemoteDisconnectionInputName = UndervoltageReleaseOutputName = BackupFunctionOutputName =
                VoltageRestrainedTestOutputName = ReclosingResetOutputName = AutomaticReclosingEnabledOutputName = AutomaticReclosingDisabledOutputName = ReclosingEnableInputName =
                ReclosingTripSignallingInputName = ReclosingReadyToCloseInputName = "None";
            ForceDownstreamTransformerTimesAfterReclosing = false;
            DownstreamTransformerForceInterval = 30;
            DisableSpiWhenIdOpen = true;
            // Stability bands: voltage 0.9 to 1.1 and frequency 0.998 to 1.002, each with time
            // 0.1; their Enabled and Source members are left unchanged.
            VoltageStability.ThresholdDown = 0.9;
            VoltageStability.ThresholdUp = 1.1;
            VoltageStability.Time = 0.1;
            FrequencyStability.ThresholdDown = 0.998;
            FrequencyStability.ThresholdUp = 1.002;
            FrequencyStability.Time = 0.1;
            VoltageRestrainedTestType = VoltageRestrainedTestType.VoltageRestrainedTotal;
            PrimaryVoltageLowVoltageSide = 400;
            SecondaryVoltageLowVoltageSide = 100;
            OpenLoopVoltageMediumVoltageSide = 100;
            UseBackupOutputForTestFeedback = false;
        }

        /// <summary>
        /// Copies through the target's setters, so duplicate clearing, releases and hooks run on
        /// the target. A later name assignment only clears a role holding that same name, so when
        /// each source name sits with one role, the target ends with the source's assignments in
        /// any order. Active, the Inputs and Outputs collections, preconditions and the plain
        /// values other than the three transformer voltages are not copied.
        /// </summary>
        public static void Copy(InterfaceProtectionBase source, InterfaceProtectionBase target)
        {
            target.Enabled = source.Enabled;
            target.Scenario = source.Scenario;
            target.Threshold59V0 = source.Threshold59V0;
            target.ResetTime59V0 = source.ResetTime59V0;
            target.Time59V0 = source.Time59V0;
            target.Threshold59Vi = source.Threshold59Vi;
            target.Threshold27Vd = source.Threshold27Vd;
            target.ResetTime81V = source.ResetTime81V;
            target.Threshold59S1 = source.Threshold59S1;
            target.Time59S1 = source.Time59S1;
            target.Threshold59S2 = source.Threshold59S2;
            target.Time59S2 = source.Time59S2;
            target.Threshold27S2 = source.Threshold27S2;
            target.Time27S2 = source.Time27S2;
            target.Threshold27S1 = source.Threshold27S1;
            target.Time27S1 = source.Time27S1;
            target.Threshold81ltS2 = source.Threshold81ltS2;
            target.Time81ltS2 = source.Time81ltS2;
            target.Threshold81gtS2 = source.Threshold81gtS2;
            target.Time81gtS2 = source.Time81gtS2;
            target.Threshold81ltS1 = source.Threshold81ltS1;
            // Copying Time81ltS1 also sets target.Time81gtS1 through the linked setter; the next
            // line then writes the same value again.
            target.Time81ltS1 = source.Time81ltS1;
            target.Threshold81gtS1 = source.Threshold81gtS1;
            target.Time81gtS1 = source.Time81gtS1;
            target.LocalCommandInputName = source.LocalCommandInputName;
            target.RemoteDisconnectionInputName = source.RemoteDisconnectionInputName;
            target.UndervoltageReleaseOutputName = source.UndervoltageReleaseOutputName;
            target.BackupFunctionOutputName = source.BackupFunctionOutputName;
            target.ReclosingResetOutputName = source.ReclosingResetOutputName;
            target.AutomaticReclosingEnabledOutputName = source.AutomaticReclosingEnabledOutputName;
            target.AutomaticReclosingDisabledOutputName = source.AutomaticReclosingDisabledOutputName;
            target.ReclosingReadyToCloseInputName = source.ReclosingReadyToCloseInputName;
            target.ReclosingTripSignallingInputName = source.ReclosingTripSignallingInputName;
            target.ReclosingEnableInputName = source.ReclosingEnableInputName;
            target.ForceDownstreamTransformerTimesAfterReclosing = source.ForceDownstreamTransformerTimesAfterReclosing;
            target.DownstreamTransformerForceInterval = source.DownstreamTransformerForceInterval;
            target.DisableSpiWhenIdOpen = source.DisableSpiWhenIdOpen;
            target.VoltageStability.Enabled = source.VoltageStability.Enabled;
            target.VoltageStability.Source = source.VoltageStability.Source;
            target.VoltageStability.ThresholdDown = source.VoltageStability.ThresholdDown;
            target.VoltageStability.ThresholdUp = source.VoltageStability.ThresholdUp;
            target.VoltageStability.Time = source.VoltageStability.Time;
            target.FrequencyStability.Enabled = source.FrequencyStability.Enabled;
            target.FrequencyStability.Source = source.FrequencyStability.Source;
            target.FrequencyStability.ThresholdDown = source.FrequencyStability.ThresholdDown;
            target.FrequencyStability.ThresholdUp = source.FrequencyStability.ThresholdUp;
            target.FrequencyStability.Time = source.FrequencyStability.Time;
            target.VoltageRestrainedTestOutputName = source.VoltageRestrainedTestOutputName;
            target.VoltageRestrainedTestType = source.VoltageRestrainedTestType;
            target.PrimaryVoltageLowVoltageSide = source.PrimaryVoltageLowVoltageSide;
            target.SecondaryVoltageLowVoltageSide = source.SecondaryVoltageLowVoltageSide;
            target.OpenLoopVoltageMediumVoltageSide = source.OpenLoopVoltageMediumVoltageSide;
            target.UseBackupOutputForTestFeedback = source.UseBackupOutputForTestFeedback;
            // Copied without going through SetProperty, since _4KModuleType is a plain
            // auto-property.
            target._4KModuleType = source._4KModuleType;
        }
    }
}
