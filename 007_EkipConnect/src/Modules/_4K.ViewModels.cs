/*
 * Presents one signalling module's four digital inputs and four digital outputs as flat
 * per-channel properties, each reading or writing a field of the matching entry in
 * _module.DigitalInputs or _module.DigitalOutputs. The Display and Bind attributes name the group,
 * control, control property and initializer parameters each value is tied to. When the parent
 * device is an EkipUp, setProperties derives captions plus lock and warning flags for O1, O2, I1
 * and I2 from three breaker settings in the parent's configuration. A PropertyChanged subscription
 * reruns setProperties when one of those settings changes, and ConfigurePoll asks the
 * configuration to poll the same three settings.
 */
using EkipConnect.Attributes;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Each channel index 0 to 3 is written out as its own set of properties instead of an indexer,
    /// so every property can carry its own attribute values with the channel number built into the
    /// control and group names.
    /// </summary>
    public class _4KViewModel : xKViewModel
    {
        /// <summary>
        /// setProperties runs before subscribeToModelChanges, so the captions and flags come from
        /// the configuration as it is now rather than waiting for the first change event.
        /// </summary>
        public _4KViewModel(EkipConnect.Models.Breakers.Signalling.SignallingModule module)
      : base(module)
    {
      setProperties();
      // Hooks the parent configuration and the validity events of inputs 2 and 3; nothing in this
      // class undoes these subscriptions.
      subscribeToModelChanges();
    }

    /// <summary>
    /// Reads true only when the input status equals On, and any other status value shows as false.
    /// The trailing number in the initializer string is the channel index, here 0, and it changes
    /// with each channel.
    /// </summary>
    [Display(ShowCaption = false, GroupName = "inputStatusGroup0", ControlName = "stateI0", ControlType = typeof (StateControlBoolean), ControlInitializer = "inputStatusInitializer; parameters:0")]
    [Bind(ControlName = "stateI0", ControlProperty = "Value")]
    public bool InputStatus0 => _module.DigitalInputs[0].Status == EkipConnect.Models.Signalling.SignallingInputStatus.On;

    /// <summary>
    /// Same mapping as InputStatus0 for channel 1; channels 0 and 1 carry no VisibilityManager
    /// entry.
    /// </summary>
    [Display(ShowCaption = false, GroupName = "inputStatusGroup1", ControlName = "stateI1", ControlType = typeof (StateControlBoolean), ControlInitializer = "inputStatusInitializer; parameters:1")]
    [Bind(ControlName = "stateI1", ControlProperty = "Value")]
    public bool InputStatus1 => _module.DigitalInputs[1].Status == EkipConnect.Models.Signalling.SignallingInputStatus.On;

    /// <summary>
    /// Channels 2 and 3 add a VisibilityManager entry whose parameters are the channel index and
    /// the field name Status. These are the same two inputs whose ValidityChanged events are
    /// watched in subscribeToModelChanges.
    /// </summary>
    [Display(ShowCaption = false, GroupName = "inputStatusGroup2", ControlName = "stateI2", ControlType = typeof (StateControlBoolean), ControlInitializer = "inputStatusInitializer; parameters:2", VisibilityManager = "inputVisibilityManager; parameters: 2, Status")]
    [Bind(ControlName = "stateI2", ControlProperty = "Value")]
    public bool InputStatus2 => _module.DigitalInputs[2].Status == EkipConnect.Models.Signalling.SignallingInputStatus.On;

    [Display(ShowCaption = false, GroupName = "inputStatusGroup3", ControlName = "stateI3", ControlType = typeof (StateControlBoolean), ControlInitializer = "inputStatusInitializer; parameters:3", VisibilityManager = "inputVisibilityManager; parameters: 3, Status")]
    [Bind(ControlName = "stateI3", ControlProperty = "Value")]
    public bool InputStatus3 => _module.DigitalInputs[3].Status == EkipConnect.Models.Signalling.SignallingInputStatus.On;

    /// <summary>
    /// Reads true only when the output status equals Closed, so any other output status displays as
    /// false.
    /// </summary>
    [Display(ShowCaption = false, GroupName = "outputStatusGroup0", ControlName = "stateO0", ControlType = typeof (StateControlBoolean), ControlInitializer = "outputStatusInitializer; parameters:0")]
    [Bind(ControlName = "stateO0", ControlProperty = "Value")]
    public bool OutputStatus0 => _module.DigitalOutputs[0].Status == EkipConnect.Models.Signalling.SignallingOutputStatus.Closed;

    [Display(ShowCaption = false, GroupName = "outputStatusGroup1", ControlName = "stateO1", ControlType = typeof (StateControlBoolean), ControlInitializer = "outputStatusInitializer; parameters:1")]
    [Bind(ControlName = "stateO1", ControlProperty = "Value")]
    public bool OutputStatus1 => _module.DigitalOutputs[1].Status == EkipConnect.Models.Signalling.SignallingOutputStatus.Closed;

    /// <summary>
    /// Channels 2 and 3 of the outputs use the same status mapping as 0 and 1 and, unlike inputs 2
    /// and 3, have no VisibilityManager.
    /// </summary>
    [Display(ShowCaption = false, GroupName = "outputStatusGroup2", ControlName = "stateO2", ControlType = typeof (StateControlBoolean), ControlInitializer = "outputStatusInitializer; parameters:2")]
    [Bind(ControlName = "stateO2", ControlProperty = "Value")]
    public bool OutputStatus2 => _module.DigitalOutputs[2].Status == EkipConnect.Models.Signalling.SignallingOutputStatus.Closed;

    [Display(ShowCaption = false, GroupName = "outputStatusGroup3", ControlName = "stateO3", ControlType = typeof (StateControlBoolean), ControlInitializer = "outputStatusInitializer; parameters:3")]
    [Bind(ControlName = "stateO3", ControlProperty = "Value")]
    public bool OutputStatus3 => _module.DigitalOutputs[3].Status == EkipConnect.Models.Signalling.SignallingOutputStatus.Closed;

    /// <summary>
    /// True stands for ActiveOpen and false for ActiveClosed, which matches the FalseResourceName
    /// and TrueResourceName pairing in ControlProperties.
    /// </summary>
    [Display(Caption = "res:Polarity", GroupName = "inputConfigurationGroup0", ControlName = "boolPolarity0", ControlType = typeof (BooleanControl), ControlProperties = "FalseResourceName = ActiveClosed; TrueResourceName = ActiveOpen")]
    [Bind(ControlName = "boolPolarity0", ControlProperty = "Value")]
    public bool InputPolarity0
    {
      // Any Polarity other than ActiveOpen reads as false, and writing that false back stores
      // ActiveClosed. For example, ActiveClosed gives false, and the setter turns false back into
      // ActiveClosed.
      get => _module.DigitalInputs[0].Polarity == EkipConnect.Models.Signalling.SignallingInputPolarity.ActiveOpen;
      set => _module.DigitalInputs[0].Polarity = value ? EkipConnect.Models.Signalling.SignallingInputPolarity.ActiveOpen : EkipConnect.Models.Signalling.SignallingInputPolarity.ActiveClosed;
    }

    /// <summary>
    /// This property has no Bind attribute; BindToProperty in Display ties it to the track bar's
    /// TopEditValue instead, and the initializer receives channel 0 and the field name Delay.
    /// </summary>
    [Display(Caption = "res:Delay", GroupName = "inputConfigurationGroup0", ControlName = "trkInputDelay0", ControlType = typeof (UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "inputControlInitializer; parameters: 0, Delay")]
    public double InputDelay0
    {
      // The value passes straight through as a double, with no range check or conversion in this
      // class.
      get => _module.DigitalInputs[0].Delay;
      set => _module.DigitalInputs[0].Delay = value;
    }

    /// <summary>
    /// Channel 1 repeats the channel 0 polarity and delay pair, and only the index and names
    /// change.
    /// </summary>
    [Display(Caption = "res:Polarity", GroupName = "inputConfigurationGroup1", ControlName = "boolPolarity1", ControlType = typeof (BooleanControl), ControlProperties = "FalseResourceName = ActiveClosed; TrueResourceName = ActiveOpen")]
    [Bind(ControlName = "boolPolarity1", ControlProperty = "Value")]
    public bool InputPolarity1
    {
      get => _module.DigitalInputs[1].Polarity == EkipConnect.Models.Signalling.SignallingInputPolarity.ActiveOpen;
      set => _module.DigitalInputs[1].Polarity = value ? EkipConnect.Models.Signalling.SignallingInputPolarity.ActiveOpen : EkipConnect.Models.Signalling.SignallingInputPolarity.ActiveClosed;
    }

    [Display(Caption = "res:Delay", GroupName = "inputConfigurationGroup1", ControlName = "trkInputDelay1", ControlType = typeof (UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "inputControlInitializer; parameters: 1, Delay")]
    public double InputDelay1
    {
      get => _module.DigitalInputs[1].Delay;
      set => _module.DigitalInputs[1].Delay = value;
    }

    /// <summary>
    /// Polarity on channels 2 and 3 adds a VisibilityManager entry with the field name Polarity,
    /// alongside the Status entry on the matching status property.
    /// </summary>
    [Display(Caption = "res:Polarity", GroupName = "inputConfigurationGroup2", ControlName = "boolPolarity2", ControlType = typeof (BooleanControl), ControlProperties = "FalseResourceName = ActiveClosed; TrueResourceName = ActiveOpen", VisibilityManager = "inputVisibilityManager; parameters: 2, Polarity")]
    [Bind(ControlName = "boolPolarity2", ControlProperty = "Value")]
    public bool InputPolarity2
    {
      get => _module.DigitalInputs[2].Polarity == EkipConnect.Models.Signalling.SignallingInputPolarity.ActiveOpen;
      set => _module.DigitalInputs[2].Polarity = value ? EkipConnect.Models.Signalling.SignallingInputPolarity.ActiveOpen : EkipConnect.Models.Signalling.SignallingInputPolarity.ActiveClosed;
    }

    /// <summary>
    /// Delay on channels 2 and 3 adds a VisibilityManager entry with the field name Delay. The
    /// channel number is repeated in the control name, the initializer and the manager parameters,
    /// so all three must change together.
    /// </summary>
    [Display(Caption = "res:Delay", GroupName = "inputConfigurationGroup2", ControlName = "trkInputDelay2", ControlType = typeof (UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "inputControlInitializer; parameters: 2, Delay", VisibilityManager = "inputVisibilityManager; parameters: 2, Delay")]
    public double InputDelay2
    {
      get => _module.DigitalInputs[2].Delay;
      set => _module.DigitalInputs[2].Delay = value;
    }

    /// <summary>
    /// Channel 3 polarity uses the same ActiveOpen-is-true mapping as the other channels.
    /// </summary>
    [Display(Caption = "res:Polarity", GroupName = "inputConfigurationGroup3", ControlName = "boolPolarity3", ControlType = typeof (BooleanControl), ControlProperties = "FalseResourceName = ActiveClosed; TrueResourceName = ActiveOpen", VisibilityManager = "inputVisibilityManager; parameters: 3, Polarity")]
    [Bind(ControlName = "boolPolarity3", ControlProperty = "Value")]
    public bool InputPolarity3
    {
      get => _module.DigitalInputs[3].Polarity == EkipConnect.Models.Signalling.SignallingInputPolarity.ActiveOpen;
      set => _module.DigitalInputs[3].Polarity = value ? EkipConnect.Models.Signalling.SignallingInputPolarity.ActiveOpen : EkipConnect.Models.Signalling.SignallingInputPolarity.ActiveClosed;
    }

    /// <summary>
    /// Channel 3 delay; it is bound through TopEditValue like the other delay track bars.
    /// </summary>
    [Display(Caption = "res:Delay", GroupName = "inputConfigurationGroup3", ControlName = "trkInputDelay3", ControlType = typeof (UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "inputControlInitializer; parameters: 3, Delay", VisibilityManager = "inputVisibilityManager; parameters: 3, Delay")]
    public double InputDelay3
    {
      get => _module.DigitalInputs[3].Delay;
      set => _module.DigitalInputs[3].Delay = value;
    }

    /// <summary>
    /// True stands for NormallyClosed and false for NormallyOpen, matching the resource names given
    /// in ControlProperties.
    /// </summary>
    [Display(Caption = "res:ContactType", Description = "res:ModuleKContactTypeDescription", GroupName = "outputConfigurationGroup0", ControlName = "boolContactType0", ControlType = typeof (BooleanControl), ControlProperties = "FalseResourceName = NormallyOpen; TrueResourceName = NormallyClosed")]
    [Bind(ControlName = "boolContactType0", ControlProperty = "Value")]
    public bool OutputContactType0
    {
      // Any contact type other than NormallyClosed reads as false and is written back as
      // NormallyOpen.
      get => _module.DigitalOutputs[0].ContactType == EkipConnect.Models.Signalling.ContactType.NormallyClosed;
      set => _module.DigitalOutputs[0].ContactType = value ? EkipConnect.Models.Signalling.ContactType.NormallyClosed : EkipConnect.Models.Signalling.ContactType.NormallyOpen;
    }

    /// <summary>
    /// This switch binds to EditValue instead of Value because it is a toggle switch, and it passes
    /// the Latched flag through unchanged.
    /// </summary>
    [Display(Caption = "res:SelfLatching", Description = "res:ModuleKSelfLatchingDescription", Warning = "res:ModuleKSelfLatchingWarning", GroupName = "outputConfigurationGroup0", ControlName = "toggleLatched0", ControlType = typeof (UxToggleSwitch))]
    [Bind(ControlName = "toggleLatched0", ControlProperty = "EditValue")]
    public bool OutputLatched0
    {
      get => _module.DigitalOutputs[0].Latched;
      set => _module.DigitalOutputs[0].Latched = value;
    }

    /// <summary>
    /// The signal source is a plain int passed through without checks; the initializer gets channel
    /// 0 and the field name SignalSource.
    /// </summary>
    [Display(Caption = "res:SignalSource", Description = "res:ModuleKSignalSourceDescription", GroupName = "outputConfigurationGroup0", ControlName = "custSignalSource0", ControlType = typeof (CustomEventControl), ControlInitializer = "outputControlInitializer; parameters: 0, SignalSource")]
    [Bind(ControlName = "custSignalSource0", ControlProperty = "Value")]
    public int OutputSignalSource0
    {
      get => _module.DigitalOutputs[0].SignalSource;
      set => _module.DigitalOutputs[0].SignalSource = value;
    }

    /// <summary>
    /// The output delay is bound through TopEditValue like the input delays, but its initializer is
    /// outputControlInitializer.
    /// </summary>
    [Display(Caption = "res:Delay", GroupName = "outputConfigurationGroup0", ControlName = "trkOutputDelay0", ControlType = typeof (UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "outputControlInitializer; parameters: 0, Delay")]
    public double OutputDelay0
    {
      get => _module.DigitalOutputs[0].Delay;
      set => _module.DigitalOutputs[0].Delay = value;
    }

    /// <summary>
    /// SelectedIndex on the segmented control is an int, so the Bind attribute names Enum2Int for
    /// the enum-to-index direction and Int2Enum for the index-to-enum direction.
    /// </summary>
    [Display(Caption = "res:MinActivationTime", Description = "res:ModuleKMinActivationTimeDescription", Warning = "res:ModuleKMinActivationTimeWarning", GroupName = "outputConfigurationGroup0", ControlName = "segmentedMinActivationTime0", ControlType = typeof (SegmentedControl), ControlInitializer = "outputControlInitializer; parameters: 0, MinActivationTime")]
    [Bind(ControlName = "segmentedMinActivationTime0", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
    public EkipConnect.Models.Breakers.Signalling.SignallingOutputMinActivationTime OutputMinActivationTime0
    {
      // The enum value passes through unchanged; any conversion happens only in the named Format
      // and Parse steps.
      get => _module.DigitalOutputs[0].MinActivationTime;
      set => _module.DigitalOutputs[0].MinActivationTime = value;
    }

    /// <summary>
    /// Output channel 1 repeats the channel 0 group of contact type, latching, signal source, delay
    /// and minimum activation time.
    /// </summary>
    [Display(Caption = "res:ContactType", Description = "res:ModuleKContactTypeDescription", GroupName = "outputConfigurationGroup1", ControlName = "boolContactType1", ControlType = typeof (BooleanControl), ControlProperties = "FalseResourceName = NormallyOpen; TrueResourceName = NormallyClosed")]
    [Bind(ControlName = "boolContactType1", ControlProperty = "Value")]
    public bool OutputContactType1
    {
      get => _module.DigitalOutputs[1].ContactType == EkipConnect.Models.Signalling.ContactType.NormallyClosed;
      set => _module.DigitalOutputs[1].ContactType = value ? EkipConnect.Models.Signalling.ContactType.NormallyClosed : EkipConnect.Models.Signalling.ContactType.NormallyOpen;
    }

    /// <summary>
    /// Channel 1 latching binds to EditValue like channel 0.
    /// </summary>
    [Display(Caption = "res:SelfLatching", Description = "res:ModuleKSelfLatchingDescription", Warning = "res:ModuleKSelfLatchingWarning", GroupName = "outputConfigurationGroup1", ControlName = "toggleLatched1", ControlType = typeof (UxToggleSwitch))]
    [Bind(ControlName = "toggleLatched1", ControlProperty = "EditValue")]
    public bool OutputLatched1
    {
      get => _module.DigitalOutputs[1].Latched;
      set => _module.DigitalOutputs[1].Latched = value;
    }

    [Display(Caption = "res:SignalSource", Description = "res:ModuleKSignalSourceDescription", GroupName = "outputConfigurationGroup1", ControlName = "custSignalSource1", ControlType = typeof (CustomEventControl), ControlInitializer = "outputControlInitializer; parameters: 1, SignalSource")]
    [Bind(ControlName = "custSignalSource1", ControlProperty = "Value")]
    public int OutputSignalSource1
    {
      get => _module.DigitalOutputs[1].SignalSource;
      set => _module.DigitalOutputs[1].SignalSource = value;
    }

    [Display(Caption = "res:Delay", GroupName = "outputConfigurationGroup1", ControlName = "trkOutputDelay1", ControlType = typeof (UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "outputControlInitializer; parameters: 1, Delay")]
    public double OutputDelay1
    {
      get => _module.DigitalOutputs[1].Delay;
      set => _module.DigitalOutputs[1].Delay = value;
    }

    /// <summary>
    /// The index-to-enum conversion applies to channel 1 the same way as to channel 0.
    /// </summary>
    [Display(Caption = "res:MinActivationTime", Description = "res:ModuleKMinActivationTimeDescription", Warning = "res:ModuleKMinActivationTimeWarning", GroupName = "outputConfigurationGroup1", ControlName = "segmentedMinActivationTime1", ControlType = typeof (SegmentedControl), ControlInitializer = "outputControlInitializer; parameters: 1, MinActivationTime")]
    [Bind(ControlName = "segmentedMinActivationTime1", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
    public EkipConnect.Models.Breakers.Signalling.SignallingOutputMinActivationTime OutputMinActivationTime1
    {
      get => _module.DigitalOutputs[1].MinActivationTime;
      set => _module.DigitalOutputs[1].MinActivationTime = value;
    }

    /// <summary>
    /// Output channel 2 uses the same five-property layout, each bound to a control whose name ends
    /// in 2.
    /// </summary>
    [Display(Caption = "res:ContactType", Description = "res:ModuleKContactTypeDescription", GroupName = "outputConfigurationGroup2", ControlName = "boolContactType2", ControlType = typeof (BooleanControl), ControlProperties = "FalseResourceName = NormallyOpen; TrueResourceName = NormallyClosed")]
    [Bind(ControlName = "boolContactType2", ControlProperty = "Value")]
    public bool OutputContactType2
    {
      get => _module.DigitalOutputs[2].ContactType == EkipConnect.Models.Signalling.ContactType.NormallyClosed;
      set => _module.DigitalOutputs[2].ContactType = value ? EkipConnect.Models.Signalling.ContactType.NormallyClosed : EkipConnect.Models.Signalling.ContactType.NormallyOpen;
    }

    [Display(Caption = "res:SelfLatching", Description = "res:ModuleKSelfLatchingDescription", Warning = "res:ModuleKSelfLatchingWarning", GroupName = "outputConfigurationGroup2", ControlName = "toggleLatched2", ControlType = typeof (UxToggleSwitch))]
    [Bind(ControlName = "toggleLatched2", ControlProperty = "EditValue")]
    public bool OutputLatched2
    {
      get => _module.DigitalOutputs[2].Latched;
      set => _module.DigitalOutputs[2].Latched = value;
    }

    /// <summary>
    /// The signal source initializer parameters carry channel index 2.
    /// </summary>
    [Display(Caption = "res:SignalSource", Description = "res:ModuleKSignalSourceDescription", GroupName = "outputConfigurationGroup2", ControlName = "custSignalSource2", ControlType = typeof (CustomEventControl), ControlInitializer = "outputControlInitializer; parameters: 2, SignalSource")]
    [Bind(ControlName = "custSignalSource2", ControlProperty = "Value")]
    public int OutputSignalSource2
    {
      get => _module.DigitalOutputs[2].SignalSource;
      set => _module.DigitalOutputs[2].SignalSource = value;
    }

    [Display(Caption = "res:Delay", GroupName = "outputConfigurationGroup2", ControlName = "trkOutputDelay2", ControlType = typeof (UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "outputControlInitializer; parameters: 2, Delay")]
    public double OutputDelay2
    {
      get => _module.DigitalOutputs[2].Delay;
      set => _module.DigitalOutputs[2].Delay = value;
    }

    [Display(Caption = "res:MinActivationTime", Description = "res:ModuleKMinActivationTimeDescription", Warning = "res:ModuleKMinActivationTimeWarning", GroupName = "outputConfigurationGroup2", ControlName = "segmentedMinActivationTime2", ControlType = typeof (SegmentedControl), ControlInitializer = "outputControlInitializer; parameters: 2, MinActivationTime")]
    [Bind(ControlName = "segmentedMinActivationTime2", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
    public EkipConnect.Models.Breakers.Signalling.SignallingOutputMinActivationTime OutputMinActivationTime2
    {
      get => _module.DigitalOutputs[2].MinActivationTime;
      set => _module.DigitalOutputs[2].MinActivationTime = value;
    }

    /// <summary>
    /// Output channel 3 completes the set, and every control name and initializer parameter here
    /// uses index 3.
    /// </summary>
    [Display(Caption = "res:ContactType", Description = "res:ModuleKContactTypeDescription", GroupName = "outputConfigurationGroup3", ControlName = "boolContactType3", ControlType = typeof (BooleanControl), ControlProperties = "FalseResourceName = NormallyOpen; TrueResourceName = NormallyClosed")]
    [Bind(ControlName = "boolContactType3", ControlProperty = "Value")]
    public bool OutputContactType3
    {
      get => _module.DigitalOutputs[3].ContactType == EkipConnect.Models.Signalling.ContactType.NormallyClosed;
      set => _module.DigitalOutputs[3].ContactType = value ? EkipConnect.Models.Signalling.ContactType.NormallyClosed : EkipConnect.Models.Signalling.ContactType.NormallyOpen;
    }

    [Display(Caption = "res:SelfLatching", Description = "res:ModuleKSelfLatchingDescription", Warning = "res:ModuleKSelfLatchingWarning", GroupName = "outputConfigurationGroup3", ControlName = "toggleLatched3", ControlType = typeof (UxToggleSwitch))]
    [Bind(ControlName = "toggleLatched3", ControlProperty = "EditValue")]
    public bool OutputLatched3
    {
      get => _module.DigitalOutputs[3].Latched;
      set => _module.DigitalOutputs[3].Latched = value;
    }

    /// <summary>
    /// The channel 3 signal source also passes its int through unchanged.
    /// </summary>
    [Display(Caption = "res:SignalSource", Description = "res:ModuleKSignalSourceDescription", GroupName = "outputConfigurationGroup3", ControlName = "custSignalSource3", ControlType = typeof (CustomEventControl), ControlInitializer = "outputControlInitializer; parameters: 3, SignalSource")]
    [Bind(ControlName = "custSignalSource3", ControlProperty = "Value")]
    public int OutputSignalSource3
    {
      get => _module.DigitalOutputs[3].SignalSource;
      set => _module.DigitalOutputs[3].SignalSource = value;
    }

    [Display(Caption = "res:Delay", GroupName = "outputConfigurationGroup3", ControlName = "trkOutputDelay3", ControlType = typeof (UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "outputControlInitializer; parameters: 3, Delay")]
    public double OutputDelay3
    {
      get => _module.DigitalOutputs[3].Delay;
      set => _module.DigitalOutputs[3].Delay = value;
    }

    /// <summary>
    /// Minimum activation time for channel 3 converts between the enum and the segment index with
    /// Enum2Int and Int2Enum like the other channels.
    /// </summary>
    [Display(Caption = "res:MinActivationTime", Description = "res:ModuleKMinActivationTimeDescription", Warning = "res:ModuleKMinActivationTimeWarning", GroupName = "outputConfigurationGroup3", ControlName = "segmentedMinActivationTime3", ControlType = typeof (SegmentedControl), ControlInitializer = "outputControlInitializer; parameters: 3, MinActivationTime")]
    [Bind(ControlName = "segmentedMinActivationTime3", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
    public EkipConnect.Models.Breakers.Signalling.SignallingOutputMinActivationTime OutputMinActivationTime3
    {
      get => _module.DigitalOutputs[3].MinActivationTime;
      set => _module.DigitalOutputs[3].MinActivationTime = value;
    }

    /// <summary>
    /// Sets captions and flags from the current configuration. It runs once from the constructor
    /// and again from the configuration change handler, so each run must recompute every value
    /// instead of building on the last one.
    /// </summary>
    protected override void setProperties()
    {
      // The base implementation runs first, so the values assigned below take precedence over
      // anything it sets for the same properties.
      base.setProperties();
      // For any other parent type, the O1, O2, I1 and I2 captions and flags are not assigned in
      // this method.
      if (_module.ParentDevice is EkipConnect.Models.EkipUp)
      {
        EkipConnect.Models.EkipUp parentDevice = _module.ParentDevice as EkipConnect.Models.EkipUp;
        // If OpenBreakerOutput is _4KO1, the caption becomes "O1" followed by the markup and the
        // localized open-breaker-output note, and O1Locked is true. Any other setting gives plain
        // "O1" and false.
        O1Caption = parentDevice.Configuration.OpenBreakerOutput == EkipConnect.Models.UpOpenBreakerOutput._4KO1 ? "O1<br><size=10>" + EkipConnect.Resources.Localization.SharedLocals.ModulesSignUsedOpenBreakerOut + "</size>" : "O1";
        O1Locked = parentDevice.Configuration.OpenBreakerOutput == EkipConnect.Models.UpOpenBreakerOutput._4KO1;
        // O2 follows the same pattern, using CloseBreakerOutput and _4KO2 with the
        // close-breaker-output note.
        O2Caption = parentDevice.Configuration.CloseBreakerOutput == EkipConnect.Models.UpCloseBreakerOutput._4KO2 ? "O2<br><size=10>" + EkipConnect.Resources.Localization.SharedLocals.ModulesSignUsedCloseBreakerOut + "</size>" : "O2";
        O2Locked = parentDevice.Configuration.CloseBreakerOutput == EkipConnect.Models.UpCloseBreakerOutput._4KO2;
        // I1 is flagged for every open/close input setting other than NotConnected, while I2 is flagged
        // only for Open4KI1_Closed4KI2. A setting that uses I1 alone therefore marks I1 and leaves
        // I2 free.
        I1Caption = parentDevice.Configuration.OpenCloseBreakerInputs != EkipConnect.Models.UpOpenCloseBreakerInputs.NotConnected ? "I1<br><size=10>" + EkipConnect.Resources.Localization.SharedLocals.ModulesSignUsedOpenBreakerIn + "</size>" : "I1";
        // The warning flag tests the same condition as the I1 caption, so the caption note and the
        // flag always agree. Inputs get a warning flag, while outputs get a lock flag.
        I1Warning = parentDevice.Configuration.OpenCloseBreakerInputs != EkipConnect.Models.UpOpenCloseBreakerInputs.NotConnected;
        I2Caption = parentDevice.Configuration.OpenCloseBreakerInputs == EkipConnect.Models.UpOpenCloseBreakerInputs.Open4KI1_Closed4KI2 ? "I2<br><size=10>" + EkipConnect.Resources.Localization.SharedLocals.ModulesSignUsedCloseBreakerIn + "</size>" : "I2";
        // I2's warning follows its caption condition exactly, so it is true only for
        // Open4KI1_Closed4KI2.
        I2Warning = parentDevice.Configuration.OpenCloseBreakerInputs == EkipConnect.Models.UpOpenCloseBreakerInputs.Open4KI1_Closed4KI2;
      }
      // This is assigned on every call, whatever the parent type, including each rerun from the
      // change handler.
      ShowInformations = false;
    }

    /// <summary>
    /// The configuration handler is a lambda that is not removed in this class, so the
    /// configuration keeps this view model reachable for as long as the subscription lasts.
    /// </summary>
    private void subscribeToModelChanges()
    {
      if (_module.ParentDevice is EkipConnect.Models.EkipUp)
      {
        (_module.ParentDevice as EkipConnect.Models.EkipUp).Configuration.PropertyChanged += (s, e) =>
        {
          // Only the three breaker settings pass this filter. A null PropertyName, or any other
          // name, returns early, so a change notification that names no property does not refresh
          // the captions.
          if (!(e.PropertyName == "OpenBreakerOutput") && !(e.PropertyName == "CloseBreakerOutput") && !(e.PropertyName == "OpenCloseBreakerInputs"))
            return;
          // A single matching change reruns the whole method, including base.setProperties, and
          // updates all four captions and their flags, not just the one that changed.
          setProperties();
        };
      }
      // Only inputs 2 and 3 are watched, and a validity change on either raises a notification
      // named InputCount. The event arguments are ignored.
      _module.DigitalInputs[2].ValidityChanged += (s, e) => OnPropertyChanged("InputCount");
      _module.DigitalInputs[3].ValidityChanged += (s, e) => OnPropertyChanged("InputCount");
    }

    /// <summary>
    /// Adds the parent's breaker settings to polling on top of whatever the base class polls.
    /// </summary>
    public override void ConfigurePoll()
    {
      base.ConfigurePoll();
      // For any non-EkipUp parent, only the base polling is set up.
      if (!(_module.ParentDevice is EkipConnect.Models.EkipUp))
        return;
      EkipConnect.Models.EkipUp parentDevice = _module.ParentDevice as EkipConnect.Models.EkipUp;
      // These names must match the strings tested in the PropertyChanged filter, or polled changes
      // would not reach setProperties.
      parentDevice.Configuration.PollProperty("OpenBreakerOutput");
      parentDevice.Configuration.PollProperty("CloseBreakerOutput");
      parentDevice.Configuration.PollProperty("OpenCloseBreakerInputs");
    }
  }
}
