/*
 * Exposes ten digital inputs of a module as bindable view-model properties: a read-only on/off
 * status, a polarity flag and a delay for each. Attributes on each property give the UI its
 * control type, group, control name and initializer, and say which control property carries the
 * value. Getters and setters read and write _module.DigitalInputs at fixed indexes 0 to 9, and
 * this class keeps no state of its own.
 */
using EkipConnect.Attributes;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Models.Signalling;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Adds only properties to the base view model: ten status, ten polarity and ten delay
    /// properties, configured through attributes rather than code.
    /// </summary>
    public class _10K3ViewModel : _10KViewModel
    {
        /// <summary>
        /// The module is passed unchanged to the base constructor, and each property below reads
        /// DigitalInputs through the inherited _module.
        /// </summary>
        public _10K3ViewModel(_10KModule module) : base(module)
        {
        }

        #region DIGITAL INPUTS
        #region Input Status
        /// <summary>
        /// Status indicators are spread over four groups by index modulo 4. Inputs 0, 4 and 8 share
        /// inputStatusGroup0; 1, 5 and 9 share group 1; 2 and 6 share group 2; 3 and 7 share group
        /// 3. Moving an input means changing its GroupName here.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "inputStatusGroup0", ControlName = "stateI0",
            ControlType = typeof(StateControlBoolean),
            ControlInitializer = "inputStatusInitializer; parameters:0")]
        [Bind(ControlName = "stateI0", ControlProperty = "Value")]
        public bool InputStatus0 => _module.DigitalInputs[0].Status == SignallingInputStatus.On;

        /// <summary>
        /// The initializer parameter 1 matches the DigitalInputs index read below, and the two must
        /// change together.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "inputStatusGroup1", ControlName = "stateI1",
            ControlType = typeof(StateControlBoolean),
            ControlInitializer = "inputStatusInitializer; parameters:1")]
        [Bind(ControlName = "stateI1", ControlProperty = "Value")]
        public bool InputStatus1 => _module.DigitalInputs[1].Status == SignallingInputStatus.On;

        /// <summary>
        /// Control names are stateI plus the index, and the Bind attribute must repeat the same
        /// name exactly.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "inputStatusGroup2", ControlName = "stateI2",
            ControlType = typeof(StateControlBoolean),
            ControlInitializer = "inputStatusInitializer; parameters:2")]
        [Bind(ControlName = "stateI2", ControlProperty = "Value")]
        public bool InputStatus2 => _module.DigitalInputs[2].Status == SignallingInputStatus.On;

        /// <summary>
        /// Input 3 fills inputStatusGroup3, the last of the four status groups, so input 4 wraps
        /// back to group 0.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "inputStatusGroup3", ControlName = "stateI3",
            ControlType = typeof(StateControlBoolean),
            ControlInitializer = "inputStatusInitializer; parameters:3")]
        [Bind(ControlName = "stateI3", ControlProperty = "Value")]
        public bool InputStatus3 => _module.DigitalInputs[3].Status == SignallingInputStatus.On;

        /// <summary>
        /// Second entry in inputStatusGroup0 after input 0, since 4 modulo 4 is 0.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "inputStatusGroup0", ControlName = "stateI4",
            ControlType = typeof(StateControlBoolean),
            ControlInitializer = "inputStatusInitializer; parameters:4")]
        [Bind(ControlName = "stateI4", ControlProperty = "Value")]
        public bool InputStatus4 => _module.DigitalInputs[4].Status == SignallingInputStatus.On;

        /// <summary>
        /// 5 modulo 4 is 1, which places this indicator in inputStatusGroup1 beside input 1.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "inputStatusGroup1", ControlName = "stateI5",
            ControlType = typeof(StateControlBoolean),
            ControlInitializer = "inputStatusInitializer; parameters:5")]
        [Bind(ControlName = "stateI5", ControlProperty = "Value")]
        public bool InputStatus5 => _module.DigitalInputs[5].Status == SignallingInputStatus.On;

        /// <summary>
        /// Shares inputStatusGroup2 with input 2, since 6 modulo 4 is 2.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "inputStatusGroup2", ControlName = "stateI6",
            ControlType = typeof(StateControlBoolean),
            ControlInitializer = "inputStatusInitializer; parameters:6")]
        [Bind(ControlName = "stateI6", ControlProperty = "Value")]
        public bool InputStatus6 => _module.DigitalInputs[6].Status == SignallingInputStatus.On;

        /// <summary>
        /// Joins input 3 in inputStatusGroup3, since 7 modulo 4 is 3.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "inputStatusGroup3", ControlName = "stateI7",
            ControlType = typeof(StateControlBoolean),
            ControlInitializer = "inputStatusInitializer; parameters:7")]
        [Bind(ControlName = "stateI7", ControlProperty = "Value")]
        public bool InputStatus7 => _module.DigitalInputs[7].Status == SignallingInputStatus.On;

        /// <summary>
        /// Third entry in inputStatusGroup0, alongside inputs 0 and 4, since 8 modulo 4 is 0.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "inputStatusGroup0", ControlName = "stateI8",
            ControlType = typeof(StateControlBoolean),
            ControlInitializer = "inputStatusInitializer; parameters:8")]
        [Bind(ControlName = "stateI8", ControlProperty = "Value")]
        public bool InputStatus8 => _module.DigitalInputs[8].Status == SignallingInputStatus.On;

        /// <summary>
        /// Last status indicator: 9 modulo 4 is 1, so inputStatusGroup1 holds three inputs (1, 5,
        /// 9) while groups 2 and 3 hold two each.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "inputStatusGroup1", ControlName = "stateI9",
            ControlType = typeof(StateControlBoolean),
            ControlInitializer = "inputStatusInitializer; parameters:9")]
        [Bind(ControlName = "stateI9", ControlProperty = "Value")]
        public bool InputStatus9 => _module.DigitalInputs[9].Status == SignallingInputStatus.On;
        #endregion

        #region Input Configuration
        #region Input0
        /// <summary>
        /// Unlike the status indicators, each input's configuration has its own group,
        /// inputConfigurationGroup0 to 9, holding its polarity and delay controls. The control
        /// shows the ActiveClosed resource for false and ActiveOpen for true, matching the getter
        /// and setter below.
        /// </summary>
        [Display(Caption = "res:Polarity", GroupName = "inputConfigurationGroup0", ControlName = "boolPolarity0",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = ActiveClosed; TrueResourceName = ActiveOpen")]
        [Bind(ControlName = "boolPolarity0", ControlProperty = "Value")]
        public bool InputPolarity0
        {
            // True only for ActiveOpen; ActiveClosed and any other polarity read as false.
            get { return _module.DigitalInputs[0].Polarity == SignallingInputPolarity.ActiveOpen; }
            // Writing always stores one of the two values, so a round trip through the control
            // turns any other polarity into ActiveClosed.
            set { _module.DigitalInputs[0].Polarity = value ? SignallingInputPolarity.ActiveOpen : SignallingInputPolarity.ActiveClosed; }
        }

        /// <summary>
        /// The delay track bar has no Bind attribute. BindToProperty in the Display attribute names
        /// TopEditValue as the control property that carries the value, and the initializer gets
        /// the input index and the Delay property name.
        /// </summary>
        [Display(Caption = "res:Delay", GroupName = "inputConfigurationGroup0", ControlName = "trkInputDelay0",
            ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue",
            ControlInitializer = "inputControlInitializer; parameters: 0, Delay")]
        public double InputDelay0
        {
            // No scaling or range check is applied here, so the value the track bar reports is
            // stored as is.
            get => _module.DigitalInputs[0].Delay;
            set => _module.DigitalInputs[0].Delay = value;
        }
        #endregion

        #region Input1
        /// <summary>
        /// Same layout as input 0 with index 1 in the group name, control name and getter/setter
        /// index; all of these must agree when copying this block.
        /// </summary>
        [Display(Caption = "res:Polarity", GroupName = "inputConfigurationGroup1", ControlName = "boolPolarity1",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = ActiveClosed; TrueResourceName = ActiveOpen")]
        [Bind(ControlName = "boolPolarity1", ControlProperty = "Value")]
        public bool InputPolarity1
        {
            // Index 1 here must match boolPolarity1 and inputConfigurationGroup1 above.
            get { return _module.DigitalInputs[1].Polarity == SignallingInputPolarity.ActiveOpen; }
            set { _module.DigitalInputs[1].Polarity = value ? SignallingInputPolarity.ActiveOpen : SignallingInputPolarity.ActiveClosed; }
        }

        /// <summary>
        /// Initializer parameters "1, Delay" pair this track bar with DigitalInputs[1].Delay.
        /// </summary>
        [Display(Caption = "res:Delay", GroupName = "inputConfigurationGroup1", ControlName = "trkInputDelay1",
            ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue",
            ControlInitializer = "inputControlInitializer; parameters: 1, Delay")]
        public double InputDelay1
        {
            get => _module.DigitalInputs[1].Delay;
            set => _module.DigitalInputs[1].Delay = value;
        }
        #endregion

        #region Input2
        /// <summary>
        /// Input 2's configuration sits in inputConfigurationGroup2 and its status indicator in
        /// inputStatusGroup2; the two group numbers coincide only for inputs 0 to 3.
        /// </summary>
        [Display(Caption = "res:Polarity", GroupName = "inputConfigurationGroup2", ControlName = "boolPolarity2",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = ActiveClosed; TrueResourceName = ActiveOpen")]
        [Bind(ControlName = "boolPolarity2", ControlProperty = "Value")]
        public bool InputPolarity2
        {
            get { return _module.DigitalInputs[2].Polarity == SignallingInputPolarity.ActiveOpen; }
            set { _module.DigitalInputs[2].Polarity = value ? SignallingInputPolarity.ActiveOpen : SignallingInputPolarity.ActiveClosed; }
        }

        [Display(Caption = "res:Delay", GroupName = "inputConfigurationGroup2", ControlName = "trkInputDelay2",
            ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue",
            ControlInitializer = "inputControlInitializer; parameters: 2, Delay")]
        public double InputDelay2
        {
            get => _module.DigitalInputs[2].Delay;
            set => _module.DigitalInputs[2].Delay = value;
        }
        #endregion

        #region Input3
        /// <summary>
        /// Last input whose configuration group number equals its status group number, since 3
        /// modulo 4 is 3.
        /// </summary>
        [Display(Caption = "res:Polarity", GroupName = "inputConfigurationGroup3", ControlName = "boolPolarity3",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = ActiveClosed; TrueResourceName = ActiveOpen")]
        [Bind(ControlName = "boolPolarity3", ControlProperty = "Value")]
        public bool InputPolarity3
        {
            get { return _module.DigitalInputs[3].Polarity == SignallingInputPolarity.ActiveOpen; }
            set { _module.DigitalInputs[3].Polarity = value ? SignallingInputPolarity.ActiveOpen : SignallingInputPolarity.ActiveClosed; }
        }

        [Display(Caption = "res:Delay", GroupName = "inputConfigurationGroup3", ControlName = "trkInputDelay3",
            ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue",
            ControlInitializer = "inputControlInitializer; parameters: 3, Delay")]
        public double InputDelay3
        {
            get => _module.DigitalInputs[3].Delay;
            set => _module.DigitalInputs[3].Delay = value;
        }
        #endregion

        #region Input4
        /// <summary>
        /// From here the numbers diverge: configuration uses inputConfigurationGroup4, while input
        /// 4's status indicator sits in inputStatusGroup0.
        /// </summary>
        [Display(Caption = "res:Polarity", GroupName = "inputConfigurationGroup4", ControlName = "boolPolarity4",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = ActiveClosed; TrueResourceName = ActiveOpen")]
        [Bind(ControlName = "boolPolarity4", ControlProperty = "Value")]
        public bool InputPolarity4
        {
            get { return _module.DigitalInputs[4].Polarity == SignallingInputPolarity.ActiveOpen; }
            set { _module.DigitalInputs[4].Polarity = value ? SignallingInputPolarity.ActiveOpen : SignallingInputPolarity.ActiveClosed; }
        }

        /// <summary>
        /// Track bar trkInputDelay4 writes straight to DigitalInputs[4].Delay through the setter
        /// below.
        /// </summary>
        [Display(Caption = "res:Delay", GroupName = "inputConfigurationGroup4", ControlName = "trkInputDelay4",
            ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue",
            ControlInitializer = "inputControlInitializer; parameters: 4, Delay")]
        public double InputDelay4
        {
            get => _module.DigitalInputs[4].Delay;
            set => _module.DigitalInputs[4].Delay = value;
        }
        #endregion

        #region Input5
        /// <summary>
        /// Input 5 has configuration group 5 and status group 1.
        /// </summary>
        [Display(Caption = "res:Polarity", GroupName = "inputConfigurationGroup5", ControlName = "boolPolarity5",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = ActiveClosed; TrueResourceName = ActiveOpen")]
        [Bind(ControlName = "boolPolarity5", ControlProperty = "Value")]
        public bool InputPolarity5
        {
            get { return _module.DigitalInputs[5].Polarity == SignallingInputPolarity.ActiveOpen; }
            set { _module.DigitalInputs[5].Polarity = value ? SignallingInputPolarity.ActiveOpen : SignallingInputPolarity.ActiveClosed; }
        }

        [Display(Caption = "res:Delay", GroupName = "inputConfigurationGroup5", ControlName = "trkInputDelay5",
            ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue",
            ControlInitializer = "inputControlInitializer; parameters: 5, Delay")]
        public double InputDelay5
        {
            get => _module.DigitalInputs[5].Delay;
            set => _module.DigitalInputs[5].Delay = value;
        }
        #endregion

        #region Input6
        /// <summary>
        /// Input 6's configuration is in group 6 and its status in inputStatusGroup2.
        /// </summary>
        [Display(Caption = "res:Polarity", GroupName = "inputConfigurationGroup6", ControlName = "boolPolarity6",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = ActiveClosed; TrueResourceName = ActiveOpen")]
        [Bind(ControlName = "boolPolarity6", ControlProperty = "Value")]
        public bool InputPolarity6
        {
            get { return _module.DigitalInputs[6].Polarity == SignallingInputPolarity.ActiveOpen; }
            set { _module.DigitalInputs[6].Polarity = value ? SignallingInputPolarity.ActiveOpen : SignallingInputPolarity.ActiveClosed; }
        }

        [Display(Caption = "res:Delay", GroupName = "inputConfigurationGroup6", ControlName = "trkInputDelay6",
            ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue",
            ControlInitializer = "inputControlInitializer; parameters: 6, Delay")]
        public double InputDelay6
        {
            get => _module.DigitalInputs[6].Delay;
            set => _module.DigitalInputs[6].Delay = value;
        }
        #endregion

        #region Input7
        /// <summary>
        /// Input 7's configuration is in group 7 and its status in inputStatusGroup3.
        /// </summary>
        [Display(Caption = "res:Polarity", GroupName = "inputConfigurationGroup7", ControlName = "boolPolarity7",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = ActiveClosed; TrueResourceName = ActiveOpen")]
        [Bind(ControlName = "boolPolarity7", ControlProperty = "Value")]
        public bool InputPolarity7
        {
            get { return _module.DigitalInputs[7].Polarity == SignallingInputPolarity.ActiveOpen; }
            set { _module.DigitalInputs[7].Polarity = value ? SignallingInputPolarity.ActiveOpen : SignallingInputPolarity.ActiveClosed; }
        }

        [Display(Caption = "res:Delay", GroupName = "inputConfigurationGroup7", ControlName = "trkInputDelay7",
            ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue",
            ControlInitializer = "inputControlInitializer; parameters: 7, Delay")]
        public double InputDelay7
        {
            get => _module.DigitalInputs[7].Delay;
            set => _module.DigitalInputs[7].Delay = value;
        }
        #endregion

        #region Input8
        /// <summary>
        /// Input 8's configuration is in group 8 and its status wraps to inputStatusGroup0.
        /// </summary>
        [Display(Caption = "res:Polarity", GroupName = "inputConfigurationGroup8", ControlName = "boolPolarity8",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = ActiveClosed; TrueResourceName = ActiveOpen")]
        [Bind(ControlName = "boolPolarity8", ControlProperty = "Value")]
        public bool InputPolarity8
        {
            get { return _module.DigitalInputs[8].Polarity == SignallingInputPolarity.ActiveOpen; }
            set { _module.DigitalInputs[8].Polarity = value ? SignallingInputPolarity.ActiveOpen : SignallingInputPolarity.ActiveClosed; }
        }

        [Display(Caption = "res:Delay", GroupName = "inputConfigurationGroup8", ControlName = "trkInputDelay8",
            ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue",
            ControlInitializer = "inputControlInitializer; parameters: 8, Delay")]
        public double InputDelay8
        {
            get => _module.DigitalInputs[8].Delay;
            set => _module.DigitalInputs[8].Delay = value;
        }
        #endregion

        #region Input9
        /// <summary>
        /// Input 9 is the highest index used, so DigitalInputs needs at least ten entries for every
        /// property of this class to read within range.
        /// </summary>
        [Display(Caption = "res:Polarity", GroupName = "inputConfigurationGroup9", ControlName = "boolPolarity9",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = ActiveClosed; TrueResourceName = ActiveOpen")]
        [Bind(ControlName = "boolPolarity9", ControlProperty = "Value")]
        public bool InputPolarity9
        {
            get { return _module.DigitalInputs[9].Polarity == SignallingInputPolarity.ActiveOpen; }
            set { _module.DigitalInputs[9].Polarity = value ? SignallingInputPolarity.ActiveOpen : SignallingInputPolarity.ActiveClosed; }
        }

        [Display(Caption = "res:Delay", GroupName = "inputConfigurationGroup9", ControlName = "trkInputDelay9",
            ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue",
            ControlInitializer = "inputControlInitializer; parameters: 9, Delay")]
        public double InputDelay9
        {
            // Reads and writes index 9 in the last delay property of this class.
            get => _module.DigitalInputs[9].Delay;
            set => _module.DigitalInputs[9].Delay = value;
        }
        #endregion
        #endregion
        #endregion
    }
}
