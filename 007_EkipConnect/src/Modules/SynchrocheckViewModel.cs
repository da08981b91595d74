using DevExpress.Utils;
using DevExpress.XtraEditors;
using EkipConnect.Attributes;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.Signalling;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Exposes a synchrocheck module's state and settings for editor controls. Each property reads
    /// or writes the wrapped module directly and keeps no copy, so every read shows the module's
    /// current value.
    /// </summary>
    public class SynchrocheckViewModel : ModuleViewModelBase
    {
        #region Private Fields

        /// <summary>
        /// Holds the same object passed to the base constructor, typed as Synchrocheck so that its
        /// specific members can be reached.
        /// </summary>
        private readonly Synchrocheck _module;

        #endregion

        #region Life Cycle

        public SynchrocheckViewModel(Synchrocheck module)
            : base(module)
        {
            _module = module;
        }

        #endregion

        #region Properties

        #region Diagnostic

        /// <summary>
        /// Get a value indicating whether connection with the module is active or not.
        /// </summary>
        [Display(Caption = "res:Connection", GroupName = "diagnosticGroup", ControlName = "stateConnected", ControlType = typeof(StateControlBoolean), BindToProperty = "Value", ControlInitializer = "warningInitializer; parameters: Connected,Disconnected")]
        public bool Connected
        {
            // The Display attribute's initializer parameters give the captions shown for true and
            // false, in that order.
            get { return _module.Connected; }
        }

        #endregion Diagnostic

        #region Measures

        /// <summary>
        /// Get a value indicating whether synchronism condition is ok.
        /// </summary>
        [Display(Caption = "res:SynchronismCondition", Description = "", GroupName = "measuresGroup", ControlName = "stateSynchronismCondition", ControlType = typeof(StateControlBoolean), BindToProperty = "Value", ControlInitializer = "warningInitializer; parameters: ConditionOk,ConditionNotOk")]
        public bool SynchronismCondition
        {
            get { return _module.SynchronismCondition; }
        }

        /// <summary>
        /// Get a value indicating whether synchronism condition about voltage is ok.
        /// </summary>
        [Display(Caption = "res:SynchronismConditionOnVoltage", GroupName = "measuresGroup", ControlName = "stateSynchronismConditionOnVoltage", ControlType = typeof(StateControlBoolean), BindToProperty = "Value", ControlInitializer = "warningInitializer; parameters: ConditionOk,ConditionNotOk")]
        public bool SynchronismConditionOnVoltage
        {
            get { return _module.SynchronismConditionOnVoltage; }
        }

        /// <summary>
        /// Get a value indicating whether synchronism condition about frequency is ok.
        /// </summary>
        [Display(Caption = "res:SynchronismConditionOnFrequency", GroupName = "measuresGroup", ControlName = "stateSynchronismConditionOnFrequency", ControlType = typeof(StateControlBoolean), BindToProperty = "Value", ControlInitializer = "warningInitializer; parameters: ConditionOk,ConditionNotOk")]
        public bool SynchronismConditionOnFrequency
        {
            get { return _module.SynchronismConditionOnFrequency; }
        }

        /// <summary>
        /// Get a value indicating whether synchronism condition about phase is ok.
        /// </summary>
        [Display(Caption = "res:SynchronismConditionOnPhase", GroupName = "measuresGroup", ControlName = "stateSynchronismConditionOnPhase", ControlType = typeof(StateControlBoolean), BindToProperty = "Value", ControlInitializer = "warningInitializer; parameters: ConditionOk,ConditionNotOk")]
        public bool SynchronismConditionOnPhase
        {
            get { return _module.SynchronismConditionOnPhase; }
        }

        /// <summary>
        /// Get the voltage (in Volts) of external side.
        /// </summary>
        [Display(Caption = "res:VoltageExternalSide", GroupName = "measuresGroup", ControlName = "lblVoltageExternalSide", ControlType = typeof(LabelControl), BindToProperty = "Text", ControlInitializer = "measuresInitializer")]
        public string VoltageExternalSide
        {
            // Formatter.ToEngineer turns the raw number into text with the unit appended. The
            // label therefore binds to Text and the value is read-only here.
            get { return Formatter.ToEngineer(_module.VoltageExternalSide, "V"); }
        }

        /// <summary>
        /// Get the voltage (in Volts) of internal side.
        /// </summary>
        [Display(Caption = "res:VoltageInternalSide", GroupName = "measuresGroup", ControlName = "lblVoltageInternalSide", ControlType = typeof(LabelControl), BindToProperty = "Text", ControlInitializer = "measuresInitializer")]
        public string VoltageInternalSide
        {
            get { return Formatter.ToEngineer(_module.VoltageInternalSide, "V"); }
        }

        /// <summary>
        /// Get the frequency (in Hertz) of external side.
        /// </summary>
        [Display(Caption = "res:FrequencyExternalSide", GroupName = "measuresGroup", ControlName = "lblFrequencyExternalSide", ControlType = typeof(LabelControl), BindToProperty = "Text", ControlInitializer = "measuresInitializer")]
        public string FrequencyExternalSide
        {
            get { return Formatter.ToEngineer(_module.FrequencyExternalSide, "Hz"); }
        }

        /// <summary>
        /// Get the frequency (in Hertz) of internal side.
        /// </summary>
        [Display(Caption = "res:FrequencyInternalSide", GroupName = "measuresGroup", ControlName = "lblFrequencyInternalSide", ControlType = typeof(LabelControl), BindToProperty = "Text", ControlInitializer = "measuresInitializer")]
        public string FrequencyInternalSide
        {
            get { return Formatter.ToEngineer(_module.FrequencyInternalSide, "Hz"); }
        }

        /// <summary>
        /// Get the phase difference (in degrees) between external and internal sides.
        /// </summary>
        [Display(Caption = "res:PhaseDifference", GroupName = "measuresGroup", ControlName = "lblPhaseDifference", ControlType = typeof(LabelControl), BindToProperty = "Text", ControlInitializer = "measuresInitializer")]
        public string PhaseDifference
        {
            // The degree sign is passed as the unit, so the phase difference is formatted the same
            // way as volts and hertz.
            get { return Formatter.ToEngineer(_module.PhaseDifference, "°"); }
        }

        /// <summary>
        /// Get the voltage relationship.
        /// </summary>
        [Display(Caption = "res:VoltageRelationship", GroupName = "measuresGroup", ControlName = "stateVoltageRelationship", ControlType = typeof(StateControl), BindToProperty = "Value", ControlInitializer = "controlInitializer; parameters:VoltageRelationship")]
        public SynchrocheckVoltageRelationship VoltageRelationship
        {
            // The StateControl binds to Value with the enum itself. The initializer receives the
            // property name, from which it can set up the states.
            get { return _module.VoltageRelationship; }
        }

        /// <summary>
        /// Get the frequency relationship.
        /// </summary>
        [Display(Caption = "res:FrequencyRelationship", GroupName = "measuresGroup", ControlName = "stateFrequencyRelationship", ControlType = typeof(StateControl), BindToProperty = "Value", ControlInitializer = "controlInitializer; parameters:FrequencyRelationship")]
        public SynchrocheckFrequencyRelationship FrequencyRelationship
        {
            get { return _module.FrequencyRelationship; }
        }

        /// <summary>
        /// Get the autodetect bus bar type.
        /// </summary>
        [Display(Caption = "res:AutodetectedBusBarType", GroupName = "measuresGroup", ControlName = "stateAutodetectedBusBarType", ControlType = typeof(StateControl), BindToProperty = "Value", ControlInitializer = "controlInitializer; parameters:AutodetectedBusBarType")]
        public BusBarType AutodetectedBusBarType
        {
            get { return _module.AutodetectedBusBarType; }
        }
        #endregion Measures

        #region Status

        /// <summary>
        /// Get a value indicating whether CRC status is active or not.
        /// </summary>
        [Display(Caption = "res:CrcAlgorithm", GroupName = "statusGroup", ControlName = "stateCrcAlgorithmStatus", ControlType = typeof(StateControlBoolean), BindToProperty = "Value", ControlInitializer = "warningInitializer; parameters: Active,Calculating")]
        public bool CrcAlgorithmActive
        {
            // Only CrcAlgorithmStatus.Active gives true. Every other status, not just calculating,
            // is shown under the second caption.
            get { return _module.CrcAlgorithmStatus == CrcAlgorithmStatus.Active; }
        }

        /// <summary>
        /// Get a value indicating whether CRC evaluation is ok or not.
        /// </summary>
        [Display(Caption = "res:CrcResult", GroupName = "statusGroup", ControlName = "stateCrcResult", ControlType = typeof(StateControlBoolean), BindToProperty = "Value", ControlInitializer = "errorInitializer")]
        public bool CrcOk
        {
            get { return _module.CrcOk; }
        }

        #endregion Status

        #region Module Settings

        /// <summary>
        /// Gets or sets a value indicating whether synchrocheck is enabled.
        /// </summary>
        [Display(Caption = "res:SynchrocheckEnabled", GroupName = "moduleSettingsGroup", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue", ControlName = "toggleSynchrocheckEnabled")]
        public bool SynchrocheckEnabled
        {
            get { return _module.SynchrocheckEnabled; }
            // Writes straight through to the module. No change notification is raised from this
            // class.
            set { _module.SynchrocheckEnabled = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether interface protection is enabled.
        /// </summary>
        [Display(Caption = "res:InterfaceProtectionEnabled", GroupName = "moduleSettingsGroup", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue", ControlName = "toggleInterfaceProtectionEnabled")]
        public bool InterfaceProtectionEnabled
        {
            get { return _module.InterfaceProtectionEnabled; }
            set { _module.InterfaceProtectionEnabled = value; }
        }
        #endregion

        #region Busbar Selection SECTION ################################################

        /// <summary>
        /// Gets or sets the bus bar type.
        /// </summary>
        [Display(Caption = "res:BusBarType", Description = "", GroupName = "busbarSelectionGroup", ControlName = "segmentedBusBarType", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters:BusBarType")]
        [Bind(ControlName = "segmentedBusBarType", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public BusBarType BusBarType
        {
            // The Bind attribute maps SelectedIndex to the enum's integer value through Enum2Int
            // and Int2Enum. The segments must therefore appear in the same order as the enum
            // values.
            get { return _module.BusBarType; }
            set { _module.BusBarType = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the bus bar type is detected automatically.
        /// </summary>
        [Display(Caption = "res:BusBarAutoDetection", GroupName = "busbarSelectionGroup", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue", ControlName = "toggleBusBarAutoDetection")]
        public bool BusBarAutoDetection
        {
            get { return _module.BusBarAutoDetection; }
            set { _module.BusBarAutoDetection = value; }
        }
        #endregion

        #region Live Bar Parameters SECTION ################################################

        /// <summary>
        /// Gets or sets the maximum accepted voltage difference.
        /// </summary>
        [Display(Caption = "res:DeltaVoltage", Description = "res:SynchrocheckDeltaVoltageDescription", GroupName = "liveBarParamsGroup", ControlType = typeof(UxTrackBar), ControlName = "trkDeltaVoltage", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: DeltaVoltage")]
        public double DeltaVoltage
        {
            get { return _module.DeltaVoltage; }
            set { _module.DeltaVoltage = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating if frequency check is active.
        /// </summary>
        [Display(Caption = "res:FrequencyCheck", Description = "res:SynchrocheckFrequencyCheckDescription", GroupName = "liveBarParamsGroup", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue", ControlName = "toggleFrequencyCheck")]
        public bool FrequencyCheck
        {
            get { return _module.FrequencyCheck; }
            set { _module.FrequencyCheck = value; }
        }

        /// <summary>
        /// Gets or sets the maximum accepted frequency difference.
        /// </summary>
        [Display(Caption = "res:DeltaFrequency", Description = "res:SynchrocheckDeltaFrequencyDescription", GroupName = "liveBarParamsGroup", ControlType = typeof(UxTrackBar), ControlName = "trkDeltaFrequency", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: DeltaFrequency")]
        public double DeltaFrequency
        {
            get { return _module.DeltaFrequency; }
            set { _module.DeltaFrequency = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating if phase check is active.
        /// </summary>
        [Display(Caption = "res:PhaseCheck", Description = "res:SynchrocheckPhaseCheckDescription", GroupName = "liveBarParamsGroup", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue", ControlName = "togglePhaseCheck")]
        public bool PhaseCheck
        {
            get { return _module.PhaseCheck; }
            set { _module.PhaseCheck = value; }
        }

        /// <summary>
        /// Gets or sets the maximum accepted phase difference.
        /// </summary>
        [Display(Caption = "res:DeltaPhase", Description = "res:SynchrocheckDeltaPhaseDescription", GroupName = "liveBarParamsGroup", ControlType = typeof(UxTrackBar), ControlName = "trkDeltaPhaseMaxv219", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: DeltaPhase, Maxv219", VisibilityManager = "visibilityManager; parameters:DeltaPhase, Maxv219")]
        [Display(Caption = "res:DeltaPhase", Description = "res:SynchrocheckDeltaPhaseDescription", GroupName = "liveBarParamsGroup", ControlType = typeof(UxTrackBar), ControlName = "trkDeltaPhaseMinv220", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: DeltaPhase, Minv220", VisibilityManager = "visibilityManager; parameters:DeltaPhase, Minv220")]
        public double DeltaPhase
        {
            // Two Display attributes create two track bars, trkDeltaPhaseMaxv219 and
            // trkDeltaPhaseMinv220, bound to this same property. Each is given its own initializer
            // and visibility-manager parameters, so the two can be configured and shown
            // independently.
            get { return _module.DeltaPhase; }
            set { _module.DeltaPhase = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating the minimum time in which a switch-off command will be issued to the breaker for synchronism. 
        /// </summary>
        [Display(Caption = "res:MinMatchingTime", Description = "res:SynchrocheckMinMatchingTimeDescription", GroupName = "liveBarParamsGroup", ControlType = typeof(UxTrackBar), ControlName = "trkMinMatchingTime", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: MinMatchingTime")]
        public double MinMatchingTime
        {
            get { return _module.MinMatchingTime; }
            set { _module.MinMatchingTime = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating if frequency is tracked on phase calculation.
        /// </summary>
        [Display(Caption = "res:TrackFrequencyOnPhaseCalculation", GroupName = "liveBarParamsGroup", ControlType = typeof(UxToggleSwitch), ControlName = "toggleTrackFrequency", BindToProperty = "EditValue")]
        public bool TrackFrequencyOnPhaseCalculation
        {
            get { return _module.TrackFrequencyOnPhaseCalculation; }
            set { _module.TrackFrequencyOnPhaseCalculation = value; }
        }
        #endregion

        #region Dead Bar Parameters SECTION ################################################

        /// <summary>
        /// Gets or sets a theshold value for the dead bar voltage.
        /// </summary>
        [Display(Caption = "res:DeadVoltageThreshold", Description = "res:SynchrocheckDeadVoltageThresholdDescription", GroupName = "deadBarParamsGroup", ControlType = typeof(UxTrackBar), ControlName = "trkDeadVoltageThreshold", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: DeadVoltageThreshold")]
        public double DeadVoltageThreshold
        {
            // Reads and writes the module's DeadVoltageThreshold.
            get { return _module.DeadVoltageThreshold; }
            set { _module.DeadVoltageThreshold = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating which bus bar is considered to be a dead bar <para>(valid if <see cref="DeadBarTypeAutoDetection"/> is <c>false</c>).</para>
        /// </summary>
        [Display(Caption = "res:DeadBarSide", Description = "res:SynchrocheckDeadBarTypeDescription", GroupName = "deadBarParamsGroup", ControlName = "segmentedDeadBarType", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters: DeadBarSide")]
        [Bind(ControlName = "segmentedDeadBarType", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public DeadBarSide DeadBarSide
        {
            // Uses the same Enum2Int and Int2Enum mapping as the other segmented controls, so
            // segment order must follow the enum order.
            get { return _module.DeadBarSide; }
            set { _module.DeadBarSide = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating how to determine which bus bar is considered to be a dead bar.
        /// </summary>
        [Display(Caption = "res:DeadBarTypeAutoDetection", GroupName = "deadBarParamsGroup", ControlType = typeof(UxToggleSwitch), ControlName = "toggleDeadBarTypeAutoDetection", BindToProperty = "EditValue")]
        public bool DeadBarTypeAutoDetection
        {
            get { return _module.DeadBarTypeAutoDetection; }
            set { _module.DeadBarTypeAutoDetection = value; }
        }

        #endregion

        #region Common Parameters SECTION ################################################

        /// <summary>
        /// Gets or sets the the theshold value for the live bar voltage.
        /// </summary>
        [Display(Caption = "res:LiveVoltageThreshold", Description = "res:SynchrocheckLiveVoltageThresholdDescription", GroupName = "commonParamsGroup", ControlType = typeof(UxTrackBar), ControlName = "trkLiveVoltageThreshold", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: LiveVoltageThreshold")]
        public double LiveVoltageThreshold
        {
            get { return _module.LiveVoltageThreshold; }
            set { _module.LiveVoltageThreshold = value; }
        }

        /// <summary>
        /// Gets or sets a  the time during which the switch-off command is issued to the circuit breaker, provided that the conditions of synchronism persist (skew relay).
        /// </summary>
        [Display(Caption = "res:StabilityTime", Description = "res:SynchrocheckStabilityTimeDescription", GroupName = "commonParamsGroup", ControlType = typeof(UxTrackBar), ControlName = "trkStabilityTime", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: StabilityTime")]
        public double StabilityTime
        {
            get { return _module.StabilityTime; }
            set { _module.StabilityTime = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating if closing taking into account the state of circuit-breaker is active or not.
        /// </summary>
        [Display(Caption = "res:EvaluateBreakerStatus", Description = "res:SynchrocheckEvaluateBreakerStatusDescription", GroupName = "commonParamsGroup", ControlType = typeof(UxToggleSwitch), ControlName = "toggleEvaluateBreakerStatus", BindToProperty = "EditValue")]
        public bool EvaluateBreakerStatus
        {
            get { return _module.EvaluateBreakerStatus; }
            set { _module.EvaluateBreakerStatus = value; }
        }
        #endregion

        #region Installation Parameters SECTION ################################################

        /// <summary>
        /// Gets or sets the primary voltage declared for any isolation transformers.
        /// </summary>
        [Display(Caption = "res:IsolationTransformerPrimaryVoltage", GroupName = "installationParamsGroup", ControlName = "cmbIsolationTransformerPrimaryVoltage", ControlType = typeof(ImageComboBoxEdit), BindToProperty = "EditValue", ControlInitializer = "controlInitializer; parameters: IsolationTransformerPrimaryVoltage")]
        public double IsolationTransformerPrimaryVoltage
        {
            // Bound to an ImageComboBoxEdit's EditValue. The items set up by the initializer must
            // carry double values for the binding to round-trip.
            get { return _module.IsolationTransformerPrimaryVoltage; }
            set { _module.IsolationTransformerPrimaryVoltage = value; }
        }

        /// <summary>
        /// Gets or sets the secondary voltage declared for any isolation transformers.
        /// </summary>
        [Display(Caption = "res:IsolationTransformerSecondaryVoltage", GroupName = "installationParamsGroup", ControlName = "cmbIsolationTransformerSecondaryVoltage", ControlType = typeof(ImageComboBoxEdit), BindToProperty = "EditValue", ControlInitializer = "controlInitializer; parameters: IsolationTransformerSecondaryVoltage")]
        public double IsolationTransformerSecondaryVoltage
        {
            get { return _module.IsolationTransformerSecondaryVoltage; }
            set { _module.IsolationTransformerSecondaryVoltage = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating if reference for synchrocheck should be line-line or line-neutral.
        /// </summary>
        [Display(Caption = "res:LineToLineReference", GroupName = "installationParamsGroup", ControlName = "segmentedVoltageReference", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters: LineToLineReference")]
        [Bind(ControlName = "segmentedVoltageReference", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public LineToLineVoltage LineToLineReference
        {
            get { return _module.LineToLineReference; }
            set { _module.LineToLineReference = value; }
        }

        /// <summary>
        /// Gets or sets the contact type.
        /// </summary>
        [Display(Caption = "res:ContactType", GroupName = "installationParamsGroup", ControlName = "segmentedContactType", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters: ContactType")]
        [Bind(ControlName = "segmentedContactType", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public ContactType ContactType
        {
            get { return _module.ContactType; }
            set { _module.ContactType = value; }
        }
        #endregion

        #endregion Properties

        #region Initializers

        /// <summary>
        /// Returns the setup action named in the measures' ControlInitializer attributes, applied
        /// to each measure label.
        /// </summary>
        protected Action<Control> measuresInitializer()
        {
            return (x) =>
            {
                // Meant only for LabelControl instances. Any other control makes measure null, and
                // the next line then throws.
                var measure = x as LabelControl;
                measure.Appearance.Font = new Font("Helvetica Neue eText Pro Light", 24);
                // Far alignment right-aligns the large measure text within the label.
                measure.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            };
        }

        #endregion
    }
}
