/*
 * Exposes the two digital inputs and two digital outputs of a _2KModule as view-model properties
 * for a configuration screen. Every property reads or writes one entry of the module's
 * DigitalInputs or DigitalOutputs at index 0 or 1 on each access, so nothing is cached here and
 * each UI change goes straight into the module. Display attributes name the control, its type, its
 * group and an optional initializer string. Bind attributes, or BindToProperty on the delay
 * properties, name which control property carries the value. Two-valued enums are presented as
 * booleans, and the minimum activation time is bound as a segment index.
 */
using EkipConnect.Attributes;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Models.Signalling;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Channel-specific properties come in pairs whose only difference is the index 0 or 1 and the
    /// matching suffix on group and control names. Any change to one channel's property should be
    /// mirrored on the other.
    /// </summary>
    public class _2KViewModel : xKViewModel
    {
        /// <summary>
        /// Hands the module to the base constructor; the properties below reach it through _module.
        /// </summary>
        public _2KViewModel(_2KModule module) : base(module)
        {
        }

        #region Inputs

        /// <summary>
        /// Read-only: true only when the input status equals On, so every other status shows as
        /// false. The initializer parameter 0 matches the index the getter reads.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "inputStatusGroup0", ControlName = "stateI0", ControlType = typeof(StateControlBoolean), ControlInitializer = "inputStatusInitializer; parameters:0")]
        [Bind(ControlName = "stateI0", ControlProperty = "Value")]
        public bool InputStatus0 => _module.DigitalInputs[0].Status == SignallingInputStatus.On;

        /// <summary>
        /// Same mapping as InputStatus0, read from index 1 with initializer parameter 1.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "inputStatusGroup1", ControlName = "stateI1", ControlType = typeof(StateControlBoolean), ControlInitializer = "inputStatusInitializer; parameters:1")]
        [Bind(ControlName = "stateI1", ControlProperty = "Value")]
        public bool InputStatus1 => _module.DigitalInputs[1].Status == SignallingInputStatus.On;

        #endregion

        #region Outputs

        /// <summary>
        /// Read-only: true only when the output status is Closed; any other status reads false.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "outputStatusGroup0", ControlName = "stateO0", ControlType = typeof(StateControlBoolean), ControlInitializer = "outputStatusInitializer; parameters:0")]
        [Bind(ControlName = "stateO0", ControlProperty = "Value")]
        public bool OutputStatus0 => _module.DigitalOutputs[0].Status == SignallingOutputStatus.Closed;

        /// <summary>
        /// Same as OutputStatus0, read from index 1.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "outputStatusGroup1", ControlName = "stateO1", ControlType = typeof(StateControlBoolean), ControlInitializer = "outputStatusInitializer; parameters:1")]
        [Bind(ControlName = "stateO1", ControlProperty = "Value")]
        public bool OutputStatus1 => _module.DigitalOutputs[1].Status == SignallingOutputStatus.Closed;

        #endregion

        #region Input configuration

        /// <summary>
        /// The boolean maps to polarity as true = ActiveOpen and false = ActiveClosed, matching the
        /// TrueResourceName and FalseResourceName given in ControlProperties.
        /// </summary>
        [Display(Caption = "res:Polarity", GroupName = "inputConfigurationGroup0", ControlName = "boolPolarity0", ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = ActiveClosed; TrueResourceName = ActiveOpen")]
        [Bind(ControlName = "boolPolarity0", ControlProperty = "Value")]
        public bool InputPolarity0
        {
            // Any polarity other than ActiveOpen reads as false.
            get => _module.DigitalInputs[0].Polarity == SignallingInputPolarity.ActiveOpen;
            // Writing false always stores ActiveClosed, so a read followed by a write turns any
            // non-ActiveOpen value into ActiveClosed.
            set => _module.DigitalInputs[0].Polarity = value ? SignallingInputPolarity.ActiveOpen : SignallingInputPolarity.ActiveClosed;
        }

        /// <summary>
        /// No Bind attribute is attached here; the Display attribute's BindToProperty names
        /// TopEditValue instead. The getter and setter pass the double through unchanged, with no
        /// range check in this class.
        /// </summary>
        [Display(Caption = "res:Delay", GroupName = "inputConfigurationGroup0", ControlName = "trkInputDelay0", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue",
            ControlInitializer = "inputControlInitializer; parameters: 0, Delay")]
        public double InputDelay0
        {
            get => _module.DigitalInputs[0].Delay;
            set => _module.DigitalInputs[0].Delay = value;
        }

        /// <summary>
        /// Same true = ActiveOpen mapping as InputPolarity0, applied to input index 1.
        /// </summary>
        [Display(Caption = "res:Polarity", GroupName = "inputConfigurationGroup1", ControlName = "boolPolarity1", ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = ActiveClosed; TrueResourceName = ActiveOpen")]
        [Bind(ControlName = "boolPolarity1", ControlProperty = "Value")]
        public bool InputPolarity1
        {
            get => _module.DigitalInputs[1].Polarity == SignallingInputPolarity.ActiveOpen;
            set => _module.DigitalInputs[1].Polarity = value ? SignallingInputPolarity.ActiveOpen : SignallingInputPolarity.ActiveClosed;
        }

        /// <summary>
        /// Mirrors InputDelay0 for index 1, including binding through TopEditValue rather than a
        /// Bind attribute.
        /// </summary>
        [Display(Caption = "res:Delay", GroupName = "inputConfigurationGroup1", ControlName = "trkInputDelay1", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue",
            ControlInitializer = "inputControlInitializer; parameters: 1, Delay")]
        public double InputDelay1
        {
            get => _module.DigitalInputs[1].Delay;
            set => _module.DigitalInputs[1].Delay = value;
        }

        #endregion

        #region Output configuration

        /// <summary>
        /// The boolean maps to contact type as true = NormallyClosed and false = NormallyOpen,
        /// matching the resource names in ControlProperties.
        /// </summary>
        [Display(Caption = "res:ContactType", Description= "res:ModuleKContactTypeDescription", GroupName = "outputConfigurationGroup0", ControlName = "boolContactType0", ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = NormallyOpen; TrueResourceName = NormallyClosed")]
        [Bind(ControlName = "boolContactType0", ControlProperty = "Value")]
        public bool OutputContactType0
        {
            get => _module.DigitalOutputs[0].ContactType == ContactType.NormallyClosed;
            // Writing false always stores NormallyOpen.
            set => _module.DigitalOutputs[0].ContactType = value == true ? ContactType.NormallyClosed : ContactType.NormallyOpen;
        }

        /// <summary>
        /// Bound through the toggle's EditValue rather than Value. The flag passes straight through
        /// to the output's Latched.
        /// </summary>
        [
            Display(Caption = "res:SelfLatching", Description = "res:ModuleKSelfLatchingDescription", Warning = "res:ModuleKSelfLatchingWarning", GroupName = "outputConfigurationGroup0",
                ControlName = "toggleLatched0", ControlType = typeof(UxToggleSwitch)),
            Bind(ControlName = "toggleLatched0", ControlProperty = "EditValue")
        ]
        public bool OutputLatched0
        {
            get => _module.DigitalOutputs[0].Latched;
            set => _module.DigitalOutputs[0].Latched = value;
        }

        /// <summary>
        /// The signal source is an int passed through unchanged, with no validation in this class.
        /// The initializer receives index 0 and the name SignalSource.
        /// </summary>
        [Display(Caption = "res:SignalSource", Description = "res:ModuleKSignalSourceDescription", GroupName = "outputConfigurationGroup0", ControlName = "custSignalSource0",
            ControlType = typeof(CustomEventControl), ControlInitializer = "outputControlInitializer; parameters: 0, SignalSource")]
        [Bind(ControlName = "custSignalSource0", ControlProperty = "Value")]
        public int OutputSignalSource0
        {
            get => _module.DigitalOutputs[0].SignalSource;
            set => _module.DigitalOutputs[0].SignalSource = value;
        }

        /// <summary>
        /// Like the input delays, this binds via BindToProperty TopEditValue, and the initializer
        /// receives index 0 and Delay.
        /// </summary>
        [Display(Caption = "res:Delay", Description = "res:ModuleKOutputDelayDescription", GroupName = "outputConfigurationGroup0", ControlName = "trkOutputDelay0", ControlType = typeof(UxTrackBar),
            BindToProperty = "TopEditValue", ControlInitializer = "outputControlInitializer; parameters: 0, Delay")]
        public double OutputDelay0
        {
            get => _module.DigitalOutputs[0].Delay;
            set => _module.DigitalOutputs[0].Delay = value;
        }


        /// <summary>
        /// The enum is bound to the segmented control's SelectedIndex through the converters named
        /// Enum2Int and Parse Int2Enum. The segment order therefore has to line up with the enum's
        /// integer values.
        /// </summary>
        [
            Display(Caption = "res:MinActivationTime", Description = "res:ModuleKMinActivationTimeDescription", Warning = "res:ModuleKMinActivationTimeWarning",
                GroupName = "outputConfigurationGroup0", ControlName = "segmentedMinActivationTime0", ControlType = typeof(SegmentedControl),
                ControlInitializer = "outputControlInitializer; parameters: 0, MinActivationTime"),
            Bind(ControlName = "segmentedMinActivationTime0", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")
        ]
        public SignallingOutputMinActivationTime OutputMinActivationTime0
        {
            get => _module.DigitalOutputs[0].MinActivationTime;
            set => _module.DigitalOutputs[0].MinActivationTime = value;
        }

        /// <summary>
        /// Same NormallyClosed = true mapping as OutputContactType0, for output index 1.
        /// </summary>
        [Display(Caption = "res:ContactType", Description = "res:ModuleKContactTypeDescription", GroupName = "outputConfigurationGroup1", ControlName = "boolContactType1", ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = NormallyOpen; TrueResourceName = NormallyClosed")]
        [Bind(ControlName = "boolContactType1", ControlProperty = "Value")]
        public bool OutputContactType1
        {
            get => _module.DigitalOutputs[1].ContactType == ContactType.NormallyClosed;
            set => _module.DigitalOutputs[1].ContactType = value == true ? ContactType.NormallyClosed : ContactType.NormallyOpen;
        }

        /// <summary>
        /// Mirrors OutputLatched0 for index 1, bound through EditValue.
        /// </summary>
        [
            Display(Caption = "res:SelfLatching", Description = "res:ModuleKSelfLatchingDescription", Warning = "res:ModuleKSelfLatchingWarning", GroupName = "outputConfigurationGroup1",
                ControlName = "toggleLatched1", ControlType = typeof(UxToggleSwitch)),
            Bind(ControlName = "toggleLatched1", ControlProperty = "EditValue")
        ]
        public bool OutputLatched1
        {
            get => _module.DigitalOutputs[1].Latched;
            set => _module.DigitalOutputs[1].Latched = value;
        }

        /// <summary>
        /// Mirrors OutputSignalSource0 for index 1; the int is passed through without checks.
        /// </summary>
        [Display(Caption = "res:SignalSource", Description = "res:ModuleKSignalSourceDescription", GroupName = "outputConfigurationGroup1", ControlName = "custSignalSource1",
            ControlType = typeof(CustomEventControl), ControlInitializer = "outputControlInitializer; parameters: 1, SignalSource")]
        [Bind(ControlName = "custSignalSource1", ControlProperty = "Value")]
        public int OutputSignalSource1
        {
            get => _module.DigitalOutputs[1].SignalSource;
            set => _module.DigitalOutputs[1].SignalSource = value;
        }

        /// <summary>
        /// Mirrors OutputDelay0 for index 1, bound via TopEditValue; this Display attribute carries
        /// no Description.
        /// </summary>
        [Display(Caption = "res:Delay", GroupName = "outputConfigurationGroup1", ControlName = "trkOutputDelay1", ControlType = typeof(UxTrackBar),
            BindToProperty = "TopEditValue", ControlInitializer = "outputControlInitializer; parameters: 1, Delay")]
        public double OutputDelay1
        {
            get => _module.DigitalOutputs[1].Delay;
            set => _module.DigitalOutputs[1].Delay = value;
        }

        /// <summary>
        /// Mirrors OutputMinActivationTime0 for index 1. SelectedIndex is converted with Enum2Int
        /// and Int2Enum, so segment order must match the enum's values here too.
        /// </summary>
        [
            Display(Caption = "res:MinActivationTime", Description = "res:ModuleKMinActivationTimeDescription", Warning = "res:ModuleKMinActivationTimeWarning",
                GroupName = "outputConfigurationGroup1", ControlName = "segmentedMinActivationTime1", ControlType = typeof(SegmentedControl),
                ControlInitializer = "outputControlInitializer; parameters: 1, MinActivationTime"),
            Bind(ControlName = "segmentedMinActivationTime1", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")
        ]
        public SignallingOutputMinActivationTime OutputMinActivationTime1
        {
            get => _module.DigitalOutputs[1].MinActivationTime;
            set => _module.DigitalOutputs[1].MinActivationTime = value;
        }

        #endregion

    }
}
