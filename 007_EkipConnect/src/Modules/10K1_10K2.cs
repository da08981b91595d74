/*
 * Connects the eleven digital inputs of a module to attribute-driven UI controls. Each property
 * reads, and in the configuration section also writes, one entry of the module's DigitalInputs at
 * a fixed index from 0 to 10. Status properties only turn an input's Status into a bool for
 * display. Each input also has a polarity property and a delay property that write straight into
 * the shared input object, so an edit made through a control changes the module at once. The
 * Display and Bind attributes carry the control names, groups, control types and initializer
 * strings that tie each property to its control.
 */
using EkipConnect.Attributes;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Models.Signalling;

namespace EkipConnect.Modules
{
    /// <summary>
    ///     View Model of 10K1 module
    /// </summary>
    public class _10K1ViewModel : _10KViewModel
    {
        /// <summary>
        /// Passes the module to the base view model, and the properties below reach it as _module.
        /// Every property indexes _module.DigitalInputs directly, from 0 up to 10, so the module
        /// passed in needs entries at all eleven indexes.
        /// </summary>
        public _10K1ViewModel(_10KModule module) : base(module) { }

        #region Digital inputs  status

        /// <summary>
        /// Status controls are spread over four groups by index modulo 4. Inputs 0, 4 and 8 go to
        /// inputStatusGroup0; inputs 1, 5 and 9 to group1; inputs 2, 6 and 10 to group2; and inputs
        /// 3 and 7 to group3. Group3 therefore holds two controls while the others hold three. The
        /// number after "parameters:" in ControlInitializer and the digit in the control name match
        /// the index being read.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "inputStatusGroup0", ControlName = "stateI0",
            ControlType = typeof(StateControlBoolean), ControlInitializer = "inputStatusInitializer; parameters:0")]
        [Bind(ControlName = "stateI0", ControlProperty = "Value")]
        public bool InputStatus0 => _module.DigitalInputs[0].Status == SignallingInputStatus.On;

        /// <summary>
        /// Returns true only when Status equals On; any other status shows as false. There is no
        /// setter, so the stateI1 control can show the input but has no property to write back
        /// into.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "inputStatusGroup1", ControlName = "stateI1",
            ControlType = typeof(StateControlBoolean), ControlInitializer = "inputStatusInitializer; parameters:1")]
        [Bind(ControlName = "stateI1", ControlProperty = "Value")]
        public bool InputStatus1 => _module.DigitalInputs[1].Status == SignallingInputStatus.On;

        /// <summary>
        /// Display and Bind repeat the same control name, stateI2, because both attributes describe
        /// one control. Keep the two names equal when renaming.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "inputStatusGroup2", ControlName = "stateI2",
            ControlType = typeof(StateControlBoolean), ControlInitializer = "inputStatusInitializer; parameters:2")]
        [Bind(ControlName = "stateI2", ControlProperty = "Value")]
        public bool InputStatus2 => _module.DigitalInputs[2].Status == SignallingInputStatus.On;

        /// <summary>
        /// Index 3 lands in inputStatusGroup3 because 3 mod 4 = 3. Index 7 joins it later, which
        /// leaves this group with one control fewer than the others.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "inputStatusGroup3", ControlName = "stateI3",
            ControlType = typeof(StateControlBoolean), ControlInitializer = "inputStatusInitializer; parameters:3")]
        [Bind(ControlName = "stateI3", ControlProperty = "Value")]
        public bool InputStatus3 => _module.DigitalInputs[3].Status == SignallingInputStatus.On;

        /// <summary>
        /// Index 4 wraps back to inputStatusGroup0 (4 mod 4 = 0). Its control shares that group
        /// with stateI0 and stateI8 rather than starting a fifth group.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "inputStatusGroup0", ControlName = "stateI4",
            ControlType = typeof(StateControlBoolean), ControlInitializer = "inputStatusInitializer; parameters:4")]
        [Bind(ControlName = "stateI4", ControlProperty = "Value")]
        public bool InputStatus4 => _module.DigitalInputs[4].Status == SignallingInputStatus.On;

        /// <summary>
        /// 5 mod 4 = 1, so this control joins stateI1 and stateI9 in inputStatusGroup1.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "inputStatusGroup1", ControlName = "stateI5",
            ControlType = typeof(StateControlBoolean), ControlInitializer = "inputStatusInitializer; parameters:5")]
        [Bind(ControlName = "stateI5", ControlProperty = "Value")]
        public bool InputStatus5 => _module.DigitalInputs[5].Status == SignallingInputStatus.On;

        /// <summary>
        /// 6 mod 4 = 2, so this control goes to inputStatusGroup2 alongside stateI2 and stateI10.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "inputStatusGroup2", ControlName = "stateI6",
            ControlType = typeof(StateControlBoolean), ControlInitializer = "inputStatusInitializer; parameters:6")]
        [Bind(ControlName = "stateI6", ControlProperty = "Value")]
        public bool InputStatus6 => _module.DigitalInputs[6].Status == SignallingInputStatus.On;

        /// <summary>
        /// 7 mod 4 = 3, so this is the second and last control placed in inputStatusGroup3.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "inputStatusGroup3", ControlName = "stateI7",
            ControlType = typeof(StateControlBoolean), ControlInitializer = "inputStatusInitializer; parameters:7")]
        [Bind(ControlName = "stateI7", ControlProperty = "Value")]
        public bool InputStatus7 => _module.DigitalInputs[7].Status == SignallingInputStatus.On;

        /// <summary>
        /// 8 mod 4 = 0, so this is the third control in inputStatusGroup0, after stateI0 and
        /// stateI4.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "inputStatusGroup0", ControlName = "stateI8",
            ControlType = typeof(StateControlBoolean), ControlInitializer = "inputStatusInitializer; parameters:8")]
        [Bind(ControlName = "stateI8", ControlProperty = "Value")]
        public bool InputStatus8 => _module.DigitalInputs[8].Status == SignallingInputStatus.On;

        /// <summary>
        /// 9 mod 4 = 1, so this is the third control in inputStatusGroup1.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "inputStatusGroup1", ControlName = "stateI9",
            ControlType = typeof(StateControlBoolean), ControlInitializer = "inputStatusInitializer; parameters:9")]
        [Bind(ControlName = "stateI9", ControlProperty = "Value")]
        public bool InputStatus9 => _module.DigitalInputs[9].Status == SignallingInputStatus.On;

        /// <summary>
        /// Index 10 is the highest one read by this class. 10 mod 4 = 2 places it in
        /// inputStatusGroup2, which then holds three controls.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "inputStatusGroup2", ControlName = "stateI10",
            ControlType = typeof(StateControlBoolean), ControlInitializer = "inputStatusInitializer; parameters:10")]
        [Bind(ControlName = "stateI10", ControlProperty = "Value")]
        public bool InputStatus10 => _module.DigitalInputs[10].Status == SignallingInputStatus.On;

        #endregion Digital inputs  status

        #region Digital inputs configuration

        /// <summary>
        /// Maps the polarity switch onto a bool: true stands for ActiveOpen and false for
        /// ActiveClosed. This matches ControlProperties, which names the resource shown for each
        /// bool value. Configuration groups do not follow the status layout: each input gets its
        /// own group, from inputConfigurationGroup0 to inputConfigurationGroup10, shared by its
        /// polarity and delay controls.
        /// </summary>
        [Display(Caption = "res:Polarity", GroupName = "inputConfigurationGroup0", ControlName = "boolPolarity0",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = ActiveClosed; TrueResourceName = ActiveOpen")]
        [Bind(ControlName = "boolPolarity0", ControlProperty = "Value")]
        public bool InputPolarity0
        {
            // Any polarity other than ActiveOpen reads as false.
            get => _module.DigitalInputs[0].Polarity == SignallingInputPolarity.ActiveOpen;
            // Writing false always stores ActiveClosed, whatever the input held before. Reading
            // false and writing it back therefore leaves the input at ActiveClosed.
            set => _module.DigitalInputs[0].Polarity =
                value ? SignallingInputPolarity.ActiveOpen : SignallingInputPolarity.ActiveClosed;
        }

        /// <summary>
        /// The delay track bar has no Bind attribute; its Display attribute names the edited
        /// property through BindToProperty = "TopEditValue" instead. The initializer string carries
        /// the index read here, 0, and the name Delay.
        /// </summary>
        [Display(Caption = "res:Delay", GroupName = "inputConfigurationGroup0", ControlName = "trkInputDelay0",
            ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue",
            ControlInitializer = "inputControlInitializer; parameters: 0, Delay")]
        public double InputDelay0
        {
            // Returns the stored delay as is, with no unit conversion or rounding in this class.
            get => _module.DigitalInputs[0].Delay;
            // Passes the value straight to the input. This class does no range check or clamping,
            // so whatever the control hands over is stored.
            set => _module.DigitalInputs[0].Delay = value;
        }

        /// <summary>
        /// Same mapping as input 0, now on DigitalInputs[1]. The group, the control name, the Bind
        /// name and the index all carry the same number, here 1.
        /// </summary>
        [Display(Caption = "res:Polarity", GroupName = "inputConfigurationGroup1", ControlName = "boolPolarity1",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = ActiveClosed; TrueResourceName = ActiveOpen")]
        [Bind(ControlName = "boolPolarity1", ControlProperty = "Value")]
        public bool InputPolarity1
        {
            get => _module.DigitalInputs[1].Polarity == SignallingInputPolarity.ActiveOpen;
            set => _module.DigitalInputs[1].Polarity =
                value ? SignallingInputPolarity.ActiveOpen : SignallingInputPolarity.ActiveClosed;
        }

        /// <summary>
        /// The "1" in the initializer parameters matches DigitalInputs[1] below. Copying this block
        /// for another input needs the index changed in the group name, the control name, the
        /// initializer and both accessors.
        /// </summary>
        [Display(Caption = "res:Delay", GroupName = "inputConfigurationGroup1", ControlName = "trkInputDelay1",
            ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue",
            ControlInitializer = "inputControlInitializer; parameters: 1, Delay")]
        public double InputDelay1
        {
            get => _module.DigitalInputs[1].Delay;
            set => _module.DigitalInputs[1].Delay = value;
        }

        /// <summary>
        /// Polarity of input 2: true writes ActiveOpen and false writes ActiveClosed.
        /// </summary>
        [Display(Caption = "res:Polarity", GroupName = "inputConfigurationGroup2", ControlName = "boolPolarity2",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = ActiveClosed; TrueResourceName = ActiveOpen")]
        [Bind(ControlName = "boolPolarity2", ControlProperty = "Value")]
        public bool InputPolarity2
        {
            get => _module.DigitalInputs[2].Polarity == SignallingInputPolarity.ActiveOpen;
            set => _module.DigitalInputs[2].Polarity =
                value ? SignallingInputPolarity.ActiveOpen : SignallingInputPolarity.ActiveClosed;
        }

        /// <summary>
        /// The delay control of input 2 sits in inputConfigurationGroup2 with its polarity switch.
        /// </summary>
        [Display(Caption = "res:Delay", GroupName = "inputConfigurationGroup2", ControlName = "trkInputDelay2",
            ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue",
            ControlInitializer = "inputControlInitializer; parameters: 2, Delay")]
        public double InputDelay2
        {
            get => _module.DigitalInputs[2].Delay;
            set => _module.DigitalInputs[2].Delay = value;
        }

        /// <summary>
        /// Input 3 follows the same layout. Its configuration group is inputConfigurationGroup3,
        /// unrelated to the status group with the same digit, which holds inputs 3 and 7.
        /// </summary>
        [Display(Caption = "res:Polarity", GroupName = "inputConfigurationGroup3", ControlName = "boolPolarity3",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = ActiveClosed; TrueResourceName = ActiveOpen")]
        [Bind(ControlName = "boolPolarity3", ControlProperty = "Value")]
        public bool InputPolarity3
        {
            get => _module.DigitalInputs[3].Polarity == SignallingInputPolarity.ActiveOpen;
            set => _module.DigitalInputs[3].Polarity =
                value ? SignallingInputPolarity.ActiveOpen : SignallingInputPolarity.ActiveClosed;
        }

        /// <summary>
        /// Writes go straight to DigitalInputs[3].Delay, so the module sees the new delay as soon
        /// as the setter runs.
        /// </summary>
        [Display(Caption = "res:Delay", GroupName = "inputConfigurationGroup3", ControlName = "trkInputDelay3",
            ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue",
            ControlInitializer = "inputControlInitializer; parameters: 3, Delay")]
        public double InputDelay3
        {
            get => _module.DigitalInputs[3].Delay;
            set => _module.DigitalInputs[3].Delay = value;
        }

        /// <summary>
        /// Input 4 has its own configuration group, although its status control shares
        /// inputStatusGroup0 with input 0.
        /// </summary>
        [Display(Caption = "res:Polarity", GroupName = "inputConfigurationGroup4", ControlName = "boolPolarity4",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = ActiveClosed; TrueResourceName = ActiveOpen")]
        [Bind(ControlName = "boolPolarity4", ControlProperty = "Value")]
        public bool InputPolarity4
        {
            get => _module.DigitalInputs[4].Polarity == SignallingInputPolarity.ActiveOpen;
            set => _module.DigitalInputs[4].Polarity =
                value ? SignallingInputPolarity.ActiveOpen : SignallingInputPolarity.ActiveClosed;
        }

        /// <summary>
        /// Delay of input 4, read and written as a double with no conversion.
        /// </summary>
        [Display(Caption = "res:Delay", GroupName = "inputConfigurationGroup4", ControlName = "trkInputDelay4",
            ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue",
            ControlInitializer = "inputControlInitializer; parameters: 4, Delay")]
        public double InputDelay4
        {
            get => _module.DigitalInputs[4].Delay;
            set => _module.DigitalInputs[4].Delay = value;
        }

        /// <summary>
        /// Polarity of input 5: any stored value other than ActiveOpen shows as false.
        /// </summary>
        [Display(Caption = "res:Polarity", GroupName = "inputConfigurationGroup5", ControlName = "boolPolarity5",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = ActiveClosed; TrueResourceName = ActiveOpen")]
        [Bind(ControlName = "boolPolarity5", ControlProperty = "Value")]
        public bool InputPolarity5
        {
            get => _module.DigitalInputs[5].Polarity == SignallingInputPolarity.ActiveOpen;
            set => _module.DigitalInputs[5].Polarity =
                value ? SignallingInputPolarity.ActiveOpen : SignallingInputPolarity.ActiveClosed;
        }

        /// <summary>
        /// The parameters "5, Delay" match the index read below and the property edited.
        /// </summary>
        [Display(Caption = "res:Delay", GroupName = "inputConfigurationGroup5", ControlName = "trkInputDelay5",
            ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue",
            ControlInitializer = "inputControlInitializer; parameters: 5, Delay")]
        public double InputDelay5
        {
            get => _module.DigitalInputs[5].Delay;
            set => _module.DigitalInputs[5].Delay = value;
        }

        /// <summary>
        /// Polarity of input 6, mapped the same way as the others.
        /// </summary>
        [Display(Caption = "res:Polarity", GroupName = "inputConfigurationGroup6", ControlName = "boolPolarity6",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = ActiveClosed; TrueResourceName = ActiveOpen")]
        [Bind(ControlName = "boolPolarity6", ControlProperty = "Value")]
        public bool InputPolarity6
        {
            get => _module.DigitalInputs[6].Polarity == SignallingInputPolarity.ActiveOpen;
            set => _module.DigitalInputs[6].Polarity =
                value ? SignallingInputPolarity.ActiveOpen : SignallingInputPolarity.ActiveClosed;
        }

        /// <summary>
        /// Delay of input 6, grouped with its polarity switch in inputConfigurationGroup6.
        /// </summary>
        [Display(Caption = "res:Delay", GroupName = "inputConfigurationGroup6", ControlName = "trkInputDelay6",
            ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue",
            ControlInitializer = "inputControlInitializer; parameters: 6, Delay")]
        public double InputDelay6
        {
            get => _module.DigitalInputs[6].Delay;
            set => _module.DigitalInputs[6].Delay = value;
        }

        /// <summary>
        /// Polarity of input 7, the last input whose status control sits in group3.
        /// </summary>
        [Display(Caption = "res:Polarity", GroupName = "inputConfigurationGroup7", ControlName = "boolPolarity7",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = ActiveClosed; TrueResourceName = ActiveOpen")]
        [Bind(ControlName = "boolPolarity7", ControlProperty = "Value")]
        public bool InputPolarity7
        {
            get => _module.DigitalInputs[7].Polarity == SignallingInputPolarity.ActiveOpen;
            set => _module.DigitalInputs[7].Polarity =
                value ? SignallingInputPolarity.ActiveOpen : SignallingInputPolarity.ActiveClosed;
        }

        /// <summary>
        /// Delay of input 7 passes through unchanged in both directions.
        /// </summary>
        [Display(Caption = "res:Delay", GroupName = "inputConfigurationGroup7", ControlName = "trkInputDelay7",
            ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue",
            ControlInitializer = "inputControlInitializer; parameters: 7, Delay")]
        public double InputDelay7
        {
            get => _module.DigitalInputs[7].Delay;
            set => _module.DigitalInputs[7].Delay = value;
        }

        /// <summary>
        /// Polarity of input 8: a true value writes ActiveOpen to DigitalInputs[8].
        /// </summary>
        [Display(Caption = "res:Polarity", GroupName = "inputConfigurationGroup8", ControlName = "boolPolarity8",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = ActiveClosed; TrueResourceName = ActiveOpen")]
        [Bind(ControlName = "boolPolarity8", ControlProperty = "Value")]
        public bool InputPolarity8
        {
            get => _module.DigitalInputs[8].Polarity == SignallingInputPolarity.ActiveOpen;
            set => _module.DigitalInputs[8].Polarity =
                value ? SignallingInputPolarity.ActiveOpen : SignallingInputPolarity.ActiveClosed;
        }

        /// <summary>
        /// Delay of input 8, initialized with parameters "8, Delay".
        /// </summary>
        [Display(Caption = "res:Delay", GroupName = "inputConfigurationGroup8", ControlName = "trkInputDelay8",
            ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue",
            ControlInitializer = "inputControlInitializer; parameters: 8, Delay")]
        public double InputDelay8
        {
            get => _module.DigitalInputs[8].Delay;
            set => _module.DigitalInputs[8].Delay = value;
        }

        /// <summary>
        /// Polarity of input 9, in inputConfigurationGroup9.
        /// </summary>
        [Display(Caption = "res:Polarity", GroupName = "inputConfigurationGroup9", ControlName = "boolPolarity9",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = ActiveClosed; TrueResourceName = ActiveOpen")]
        [Bind(ControlName = "boolPolarity9", ControlProperty = "Value")]
        public bool InputPolarity9
        {
            get => _module.DigitalInputs[9].Polarity == SignallingInputPolarity.ActiveOpen;
            set => _module.DigitalInputs[9].Polarity =
                value ? SignallingInputPolarity.ActiveOpen : SignallingInputPolarity.ActiveClosed;
        }

        /// <summary>
        /// Delay of input 9, with no range check in this class.
        /// </summary>
        [Display(Caption = "res:Delay", GroupName = "inputConfigurationGroup9", ControlName = "trkInputDelay9",
            ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue",
            ControlInitializer = "inputControlInitializer; parameters: 9, Delay")]
        public double InputDelay9
        {
            get => _module.DigitalInputs[9].Delay;
            set => _module.DigitalInputs[9].Delay = value;
        }

        /// <summary>
        /// Input 10 is the last configured input. Its index, 10, is the highest the module must
        /// supply.
        /// </summary>
        [Display(Caption = "res:Polarity", GroupName = "inputConfigurationGroup10", ControlName = "boolPolarity10",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = ActiveClosed; TrueResourceName = ActiveOpen")]
        [Bind(ControlName = "boolPolarity10", ControlProperty = "Value")]
        public bool InputPolarity10
        {
            get => _module.DigitalInputs[10].Polarity == SignallingInputPolarity.ActiveOpen;
            set => _module.DigitalInputs[10].Polarity =
                value ? SignallingInputPolarity.ActiveOpen : SignallingInputPolarity.ActiveClosed;
        }

        /// <summary>
        /// Delay of input 10 closes the configuration section. The initializer parameters are "10,
        /// Delay", matching DigitalInputs[10] in the accessors.
        /// </summary>
        [Display(Caption = "res:Delay", GroupName = "inputConfigurationGroup10", ControlName = "trkInputDelay10",
            ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue",
            ControlInitializer = "inputControlInitializer; parameters: 10, Delay")]
        public double InputDelay10
        {
            get => _module.DigitalInputs[10].Delay;
            set => _module.DigitalInputs[10].Delay = value;
        }

        #endregion
    }

    /// <summary>
    /// Inherits every status, polarity and delay property from the 10K1 view model and adds none,
    /// so both view models expose the same eleven inputs with the same controls and groups.
    /// </summary>
    public class _10K2ViewModel : _10K1ViewModel
    {
        /// <summary>
        /// Only forwards the module to the 10K1 constructor; no further state is set up here.
        /// </summary>
        public _10K2ViewModel(_10KModule module) : base(module)
        {
        }
    }


}
