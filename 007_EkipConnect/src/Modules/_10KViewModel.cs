/*
 * Exposes ten digital outputs of a SignallingModule as flat, bindable properties, each reading or
 * writing one entry of _module.DigitalOutputs at a fixed index from 0 to 9. The first block gives
 * a read-only closed flag per output. The second gives each output its contact type,
 * self-latching, signal source, delay and minimum activation time. Display and Bind attributes on
 * each property name the control, its type, its group and the control property it is tied to, and
 * ControlInitializer strings carry the output index and the setting name. No state is kept in this
 * class: every get and set goes straight to the module.
 */
using EkipConnect.Attributes;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Models.Signalling;
using EkipConnect.Resources;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Each property is written out per output rather than indexed, so one output number appears
    /// several times in every block: in GroupName, in ControlName, in the Bind ControlName, in
    /// ControlInitializer and as the DigitalOutputs index. When a block is copied or added, all of
    /// these must change together. Otherwise a control shows or edits a different output than its
    /// name and group suggest.
    /// </summary>
    public class _10KViewModel : xKViewModel
    {
        /// <summary>
        /// Hands the module to the base type. _module, read by every property below, is not
        /// declared in this class and so comes from xKViewModel. The DigitalOutputs collection
        /// reached through it must hold at least ten entries, because the properties index it
        /// directly up to 9.
        /// </summary>
        public _10KViewModel(SignallingModule module)
            : base(module)
        {

        }
        #region OUTPUT STATUS

        #region OUTPUT 0

        /// <summary>
        /// Read-only flag for output 0. It is true only when Status equals
        /// SignallingOutputStatus.Closed, and false for every other status. With no setter, the
        /// bound StateControlBoolean can only reflect the module, never change it. Status groups
        /// repeat every four outputs: output 0 sits in outputStatusGroup0 together with outputs 4
        /// and 8.
        /// </summary>
        [Display(ShowCaption = false,
            GroupName = "outputStatusGroup0",
            ControlName = "stateO0",
            ControlType = typeof(StateControlBoolean),
            ControlInitializer = "outputStatusInitializer; parameters:0")]
        [Bind(ControlName = "stateO0", ControlProperty = nameof(StateControlBoolean.Value))]
        public bool OutputStatus0
        {
            get
            {
                return _module.DigitalOutputs[0].Status == SignallingOutputStatus.Closed;
            }
        }

        #endregion


        #region OUTPUT 1

        /// <summary>
        /// Output 1 follows the same closed-means-true rule. Its status group number is the output
        /// number mod 4, here 1 mod 4 = 1, so it shares outputStatusGroup1 with outputs 5 and 9.
        /// </summary>
        [Display(ShowCaption = false,
            GroupName = "outputStatusGroup1",
            ControlName = "stateO1",
            ControlType = typeof(StateControlBoolean),
            ControlInitializer = "outputStatusInitializer; parameters:1")]
        [Bind(ControlName = "stateO1", ControlProperty = nameof(StateControlBoolean.Value))]
        public bool OutputStatus1
        {
            get
            {
                return _module.DigitalOutputs[1].Status == SignallingOutputStatus.Closed;
            }
        }

        #endregion


        #region OUTPUT 2

        /// <summary>
        /// Output 2 shares outputStatusGroup2 only with output 6, since 2 mod 4 = 6 mod 4 = 2. Ten
        /// outputs do not split evenly into four groups, so groups 0 and 1 hold three outputs each
        /// and groups 2 and 3 hold two.
        /// </summary>
        [Display(ShowCaption = false,
            GroupName = "outputStatusGroup2",
            ControlName = "stateO2",
            ControlType = typeof(StateControlBoolean),
            ControlInitializer = "outputStatusInitializer; parameters:2")]
        [Bind(ControlName = "stateO2", ControlProperty = nameof(StateControlBoolean.Value))]
        public bool OutputStatus2
        {
            get
            {
                return _module.DigitalOutputs[2].Status == SignallingOutputStatus.Closed;
            }
        }

        #endregion


        #region OUTPUT 3

        /// <summary>
        /// Output 3 ends the first pass through the four status groups. The number after
        /// "parameters:" in the initializer string is the output index, 3 here, and it matches the
        /// DigitalOutputs index read below.
        /// </summary>
        [Display(ShowCaption = false,
            GroupName = "outputStatusGroup3",
            ControlName = "stateO3",
            ControlType = typeof(StateControlBoolean),
            ControlInitializer = "outputStatusInitializer; parameters:3")]
        [Bind(ControlName = "stateO3", ControlProperty = nameof(StateControlBoolean.Value))]
        public bool OutputStatus3
        {
            get
            {
                return _module.DigitalOutputs[3].Status == SignallingOutputStatus.Closed;
            }
        }

        #endregion



        #region OUTPUT 4
        
        /// <summary>
        /// Output 4 starts the second pass through the groups: 4 mod 4 = 0, so it lands back in
        /// outputStatusGroup0. Its control name stateO4 and initializer parameter 4 still carry the
        /// real output index.
        /// </summary>
        [Display(ShowCaption = false,
            GroupName = "outputStatusGroup0",
            ControlName = "stateO4",
            ControlType = typeof(StateControlBoolean),
            ControlInitializer = "outputStatusInitializer; parameters:4")]
        [Bind(ControlName = "stateO4", ControlProperty = nameof(StateControlBoolean.Value))]
        public bool OutputStatus4
        {
            get
            {
                return _module.DigitalOutputs[4].Status == SignallingOutputStatus.Closed;
            }
        }

        #endregion


        #region OUTPUT 5
        
        /// <summary>
        /// Output 5 maps to outputStatusGroup1 (5 mod 4 = 1). Only the group name wraps around; the
        /// index passed to DigitalOutputs and to the initializer stays 5.
        /// </summary>
        [Display(ShowCaption = false,
            GroupName = "outputStatusGroup1",
            ControlName = "stateO5",
            ControlType = typeof(StateControlBoolean),
            ControlInitializer = "outputStatusInitializer; parameters:5")]
        [Bind(ControlName = "stateO5", ControlProperty = nameof(StateControlBoolean.Value))]
        public bool OutputStatus5
        {
            get
            {
                return _module.DigitalOutputs[5].Status == SignallingOutputStatus.Closed;
            }
        }

        #endregion


        #region OUTPUT 6
        
        /// <summary>
        /// Output 6: 6 mod 4 = 2, so it goes in outputStatusGroup2. Any Status other than Closed
        /// reads as false here, exactly as for the other outputs.
        /// </summary>
        [Display(ShowCaption = false,
            GroupName = "outputStatusGroup2",
            ControlName = "stateO6",
            ControlType = typeof(StateControlBoolean),
            ControlInitializer = "outputStatusInitializer; parameters:6")]
        [Bind(ControlName = "stateO6", ControlProperty = nameof(StateControlBoolean.Value))]
        public bool OutputStatus6
        {
            get
            {
                return _module.DigitalOutputs[6].Status == SignallingOutputStatus.Closed;
            }
        }

        #endregion


        #region OUTPUT 7
        
        /// <summary>
        /// Output 7 ends the second pass (7 mod 4 = 3, outputStatusGroup3). It is the last member
        /// of that group, which holds only outputs 3 and 7.
        /// </summary>
        [Display(ShowCaption = false,
            GroupName = "outputStatusGroup3",
            ControlName = "stateO7",
            ControlType = typeof(StateControlBoolean),
            ControlInitializer = "outputStatusInitializer; parameters:7")]
        [Bind(ControlName = "stateO7", ControlProperty = nameof(StateControlBoolean.Value))]
        public bool OutputStatus7
        {
            get
            {
                return _module.DigitalOutputs[7].Status == SignallingOutputStatus.Closed;
            }
        }

        #endregion



        #region OUTPUT 8
        
        /// <summary>
        /// Output 8 begins a third, incomplete pass: 8 mod 4 = 0, which makes outputStatusGroup0
        /// the group of outputs 0, 4 and 8.
        /// </summary>
        [Display(ShowCaption = false,
            GroupName = "outputStatusGroup0",
            ControlName = "stateO8",
            ControlType = typeof(StateControlBoolean),
            ControlInitializer = "outputStatusInitializer; parameters:8")]
        [Bind(ControlName = "stateO8", ControlProperty = nameof(StateControlBoolean.Value))]
        public bool OutputStatus8
        {
            get
            {
                return _module.DigitalOutputs[8].Status == SignallingOutputStatus.Closed;
            }
        }

        #endregion


        #region OUTPUT 9
        
        /// <summary>
        /// Output 9 is the highest index read anywhere in this class, and it is what sets the
        /// minimum of ten entries on DigitalOutputs. 9 mod 4 = 1 places it in outputStatusGroup1
        /// with outputs 1 and 5.
        /// </summary>
        [Display(ShowCaption = false,
            GroupName = "outputStatusGroup1",
            ControlName = "stateO9",
            ControlType = typeof(StateControlBoolean),
            ControlInitializer = "outputStatusInitializer; parameters:9")]
        [Bind(ControlName = "stateO9", ControlProperty = nameof(StateControlBoolean.Value))]
        public bool OutputStatus9
        {
            get
            {
                return _module.DigitalOutputs[9].Status == SignallingOutputStatus.Closed;
            }
        }

        #endregion

        #endregion

        #region OUTPUT CONFIGURATION

        #region OUTPUT 0

        /// <summary>
        /// Presents the contact type as a bool so that a two-state BooleanControl can edit it: true
        /// stands for NormallyClosed and false for NormallyOpen. ControlProperties labels the
        /// states the same way, false as NormallyOpen and true as NormallyClosed. Changing the
        /// mapping in the accessors without changing these labels would put the wrong names on the
        /// control. Unlike the status block, each output has its own configuration group, here
        /// outputConfigurationGroup0.
        /// </summary>
        [Display(Caption = "res:ContactType", Description = "res:ModuleKContactTypeDescription",
            GroupName = "outputConfigurationGroup0",
            ControlName = "boolContactType0",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = NormallyOpen; TrueResourceName = NormallyClosed")]
        [Bind(ControlName = "boolContactType0", ControlProperty = nameof(BooleanControl.Value))]
        public bool OutputContactType0
        {
            // Any ContactType other than NormallyClosed reads as false, so such a value appears in
            // the control as NormallyOpen.
            get
            {
                return _module.DigitalOutputs[0].ContactType == ContactType.NormallyClosed;
            }
            // Only one of the two contact types can be written. If the module held some other
            // ContactType value, reading it and writing it back through this property would
            // replace it with NormallyOpen.
            set
            {
                _module.DigitalOutputs[0].ContactType = value ? ContactType.NormallyClosed : ContactType.NormallyOpen;
            }
        }

        /// <summary>
        /// Passes the module's Latched flag through unchanged to a UxToggleSwitch bound on
        /// EditValue. Besides caption and description, the Display attribute carries a Warning
        /// resource key, as the minimum activation time properties also do.
        /// </summary>
        [Display(Caption = "res:SelfLatching", Description = "res:ModuleKSelfLatchingDescription", Warning = "res:ModuleKSelfLatchingWarning",
            GroupName = "outputConfigurationGroup0",
            ControlName = "toggleLatched0",
            ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleLatched0", ControlProperty = nameof(UxToggleSwitch.EditValue))]
        public bool OutputLatched0
        {
            get
            {
                return _module.DigitalOutputs[0].Latched;
            }
            set
            {
                _module.DigitalOutputs[0].Latched = value;
            }
        }

        /// <summary>
        /// Signal source is an int handled by a CustomEventControl through its Value property. The
        /// initializer names output 0 and the SignalSource setting. The int is stored on the module
        /// exactly as the control returns it, with no range check in this class.
        /// </summary>
        [Display(Caption = "res:SignalSource", Description = "res:ModuleKSignalSourceDescription",
            GroupName = "outputConfigurationGroup0",
            ControlName = "custSignalSource0",
            ControlType = typeof(CustomEventControl),
            ControlInitializer = "outputControlInitializer; parameters: 0, SignalSource")]
        [Bind(ControlName = "custSignalSource0", ControlProperty = nameof(CustomEventControl.Value))]
        public int OutputSignalSource0
        {
            get
            {
                return _module.DigitalOutputs[0].SignalSource;
            }
            set
            {
                _module.DigitalOutputs[0].SignalSource = value;
            }
        }

        /// <summary>
        /// Delay is a double edited on a UxTrackBar. This property has no Bind attribute; its
        /// binding target, TopEditValue, is given through BindToProperty in Display instead. The
        /// value goes to the module with no rounding or clamping here, so the module receives
        /// whatever value the trackbar yields.
        /// </summary>
        [Display(Caption = "res:Delay",
            GroupName = "outputConfigurationGroup0",
            ControlName = "trkOutputDelay0",
            ControlType = typeof(UxTrackBar),
            BindToProperty = nameof(UxTrackBar.TopEditValue),
            ControlInitializer = "outputControlInitializer; parameters: 0, Delay")]
        public double OutputDelay0
        {
            get
            {
                return _module.DigitalOutputs[0].Delay;
            }
            set
            {
                _module.DigitalOutputs[0].Delay = value;
            }
        }

        /// <summary>
        /// The segmented control works with a SelectedIndex. Format and Parse convert between that
        /// int and the enum through BindingHelper, so the segment order set up by the
        /// initializer has to follow the enum's values.
        /// </summary>
        [Display(Caption = "res:MinActivationTime", Description = "res:ModuleKMinActivationTimeDescription", Warning = "res:ModuleKMinActivationTimeWarning",
            GroupName = "outputConfigurationGroup0",
            ControlName = "segmentedMinActivationTime0",
            ControlType = typeof(SegmentedControl),
            ControlInitializer = "outputControlInitializer; parameters: 0, MinActivationTime")]
        [Bind(ControlName = "segmentedMinActivationTime0", ControlProperty = nameof(SegmentedControl.SelectedIndex), Format = nameof(BindingHelper.Enum2Int), Parse = nameof(BindingHelper.Int2Enum))]
        public SignallingOutputMinActivationTime OutputMinActivationTime0
        {
            get
            {
                return _module.DigitalOutputs[0].MinActivationTime;
            }
            set
            {
                _module.DigitalOutputs[0].MinActivationTime = value;
            }
        }
        #endregion

        #region OUTPUT 1

        /// <summary>
        /// Output 1 uses the same true-is-NormallyClosed mapping as output 0, with its group, its
        /// control name boolContactType1 and its DigitalOutputs index all set to 1.
        /// </summary>
        [Display(Caption = "res:ContactType", Description = "res:ModuleKContactTypeDescription",
            GroupName = "outputConfigurationGroup1",
            ControlName = "boolContactType1",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = NormallyOpen; TrueResourceName = NormallyClosed")]
        [Bind(ControlName = "boolContactType1", ControlProperty = nameof(BooleanControl.Value))]
        public bool OutputContactType1
        {
            get
            {
                return _module.DigitalOutputs[1].ContactType == ContactType.NormallyClosed;
            }
            set
            {
                _module.DigitalOutputs[1].ContactType = value ? ContactType.NormallyClosed : ContactType.NormallyOpen;
            }
        }

        /// <summary>
        /// Self-latching for output 1, read and written straight through on
        /// DigitalOutputs[1].Latched.
        /// </summary>
        [Display(Caption = "res:SelfLatching", Description = "res:ModuleKSelfLatchingDescription", Warning = "res:ModuleKSelfLatchingWarning",
            GroupName = "outputConfigurationGroup1",
            ControlName = "toggleLatched1",
            ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleLatched1", ControlProperty = nameof(UxToggleSwitch.EditValue))]
        public bool OutputLatched1
        {
            get
            {
                return _module.DigitalOutputs[1].Latched;
            }
            set
            {
                _module.DigitalOutputs[1].Latched = value;
            }
        }

        /// <summary>
        /// The initializer string passes "1, SignalSource". The first parameter is the output index
        /// and the second is the setting, and the index has to agree with the one used in the
        /// accessors.
        /// </summary>
        [Display(Caption = "res:SignalSource", Description = "res:ModuleKSignalSourceDescription",
            GroupName = "outputConfigurationGroup1",
            ControlName = "custSignalSource1",
            ControlType = typeof(CustomEventControl),
            ControlInitializer = "outputControlInitializer; parameters: 1, SignalSource")]
        [Bind(ControlName = "custSignalSource1", ControlProperty = nameof(CustomEventControl.Value))]
        public int OutputSignalSource1
        {
            get
            {
                return _module.DigitalOutputs[1].SignalSource;
            }
            set
            {
                _module.DigitalOutputs[1].SignalSource = value;
            }
        }

        /// <summary>
        /// Output 1's delay, again tied to TopEditValue through BindToProperty rather than through
        /// a Bind attribute.
        /// </summary>
        [Display(Caption = "res:Delay",
            GroupName = "outputConfigurationGroup1",
            ControlName = "trkOutputDelay1",
            ControlType = typeof(UxTrackBar),
            BindToProperty = nameof(UxTrackBar.TopEditValue),
            ControlInitializer = "outputControlInitializer; parameters: 1, Delay")]
        public double OutputDelay1
        {
            get
            {
                return _module.DigitalOutputs[1].Delay;
            }
            set
            {
                _module.DigitalOutputs[1].Delay = value;
            }
        }

        /// <summary>
        /// Output 1's segmented selector goes through the same enum-to-index conversion as output
        /// 0's.
        /// </summary>
        [Display(Caption = "res:MinActivationTime", Description = "res:ModuleKMinActivationTimeDescription", Warning = "res:ModuleKMinActivationTimeWarning",
            GroupName = "outputConfigurationGroup1",
            ControlName = "segmentedMinActivationTime1",
            ControlType = typeof(SegmentedControl),
            ControlInitializer = "outputControlInitializer; parameters: 1, MinActivationTime")]
        [Bind(ControlName = "segmentedMinActivationTime1", ControlProperty = nameof(SegmentedControl.SelectedIndex), Format = nameof(BindingHelper.Enum2Int), Parse = nameof(BindingHelper.Int2Enum))]
        public SignallingOutputMinActivationTime OutputMinActivationTime1
        {
            get
            {
                return _module.DigitalOutputs[1].MinActivationTime;
            }
            set
            {
                _module.DigitalOutputs[1].MinActivationTime = value;
            }
        }

        #endregion
        
            #region OUTPUT 2

        /// <summary>
        /// Writing true for output 2 stores NormallyClosed on DigitalOutputs[2], and writing false
        /// stores NormallyOpen. Reading then gives back the same bool, so the control round-trips
        /// as long as the module keeps one of these two values.
        /// </summary>
        [Display(Caption = "res:ContactType", Description = "res:ModuleKContactTypeDescription",
            GroupName = "outputConfigurationGroup2",
            ControlName = "boolContactType2",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = NormallyOpen; TrueResourceName = NormallyClosed")]
        [Bind(ControlName = "boolContactType2", ControlProperty = nameof(BooleanControl.Value))]
        public bool OutputContactType2
        {
            get
            {
                return _module.DigitalOutputs[2].ContactType == ContactType.NormallyClosed;
            }
            set
            {
                _module.DigitalOutputs[2].ContactType = value ? ContactType.NormallyClosed : ContactType.NormallyOpen;
            }
        }

        /// <summary>
        /// The getter reads DigitalOutputs[2].Latched on each access, so a change made to the
        /// module elsewhere appears the next time the binding reads this property.
        /// </summary>
        [Display(Caption = "res:SelfLatching", Description = "res:ModuleKSelfLatchingDescription", Warning = "res:ModuleKSelfLatchingWarning",
            GroupName = "outputConfigurationGroup2",
            ControlName = "toggleLatched2",
            ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleLatched2", ControlProperty = nameof(UxToggleSwitch.EditValue))]
        public bool OutputLatched2
        {
            get
            {
                return _module.DigitalOutputs[2].Latched;
            }
            set
            {
                _module.DigitalOutputs[2].Latched = value;
            }
        }

        /// <summary>
        /// Signal source for output 2. The control receives the raw int from the module, and
        /// whatever int the control sets is written back unchanged.
        /// </summary>
        [Display(Caption = "res:SignalSource", Description = "res:ModuleKSignalSourceDescription",
            GroupName = "outputConfigurationGroup2",
            ControlName = "custSignalSource2",
            ControlType = typeof(CustomEventControl),
            ControlInitializer = "outputControlInitializer; parameters: 2, SignalSource")]
        [Bind(ControlName = "custSignalSource2", ControlProperty = nameof(CustomEventControl.Value))]
        public int OutputSignalSource2
        {
            get
            {
                return _module.DigitalOutputs[2].SignalSource;
            }
            set
            {
                _module.DigitalOutputs[2].SignalSource = value;
            }
        }

        /// <summary>
        /// As with the other delay properties, the trackbar value reaches DigitalOutputs[2].Delay
        /// unchanged: a value of 1.5 is stored as 1.5 and read back as 1.5.
        /// </summary>
        [Display(Caption = "res:Delay",
            GroupName = "outputConfigurationGroup2",
            ControlName = "trkOutputDelay2",
            ControlType = typeof(UxTrackBar),
            BindToProperty = nameof(UxTrackBar.TopEditValue),
            ControlInitializer = "outputControlInitializer; parameters: 2, Delay")]
        public double OutputDelay2
        {
            get
            {
                return _module.DigitalOutputs[2].Delay;
            }
            set
            {
                _module.DigitalOutputs[2].Delay = value;
            }
        }

        /// <summary>
        /// Minimum activation time for output 2. Its control is named segmentedMinActivationTime2
        /// and is set up with the parameters "2, MinActivationTime".
        /// </summary>
        [Display(Caption = "res:MinActivationTime", Description = "res:ModuleKMinActivationTimeDescription", Warning = "res:ModuleKMinActivationTimeWarning",
            GroupName = "outputConfigurationGroup2",
            ControlName = "segmentedMinActivationTime2",
            ControlType = typeof(SegmentedControl),
            ControlInitializer = "outputControlInitializer; parameters: 2, MinActivationTime")]
        [Bind(ControlName = "segmentedMinActivationTime2", ControlProperty = nameof(SegmentedControl.SelectedIndex), Format = nameof(BindingHelper.Enum2Int), Parse = nameof(BindingHelper.Int2Enum))]
        public SignallingOutputMinActivationTime OutputMinActivationTime2
        {
            get
            {
                return _module.DigitalOutputs[2].MinActivationTime;
            }
            set
            {
                _module.DigitalOutputs[2].MinActivationTime = value;
            }
        }

        #endregion
        
            #region OUTPUT 3

        /// <summary>
        /// Contact type for output 3, grouped in outputConfigurationGroup3. The BooleanControl's
        /// false state shows NormallyOpen and its true state NormallyClosed, matching the
        /// accessors.
        /// </summary>
        [Display(Caption = "res:ContactType", Description = "res:ModuleKContactTypeDescription",
            GroupName = "outputConfigurationGroup3",
            ControlName = "boolContactType3",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = NormallyOpen; TrueResourceName = NormallyClosed")]
        [Bind(ControlName = "boolContactType3", ControlProperty = nameof(BooleanControl.Value))]
        public bool OutputContactType3
        {
            get
            {
                return _module.DigitalOutputs[3].ContactType == ContactType.NormallyClosed;
            }
            set
            {
                _module.DigitalOutputs[3].ContactType = value ? ContactType.NormallyClosed : ContactType.NormallyOpen;
            }
        }

        /// <summary>
        /// Self-latching for output 3. The Warning key on this attribute is the same one used by
        /// the latching toggle of every output from 0 to 9.
        /// </summary>
        [Display(Caption = "res:SelfLatching", Description = "res:ModuleKSelfLatchingDescription", Warning = "res:ModuleKSelfLatchingWarning",
            GroupName = "outputConfigurationGroup3",
            ControlName = "toggleLatched3",
            ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleLatched3", ControlProperty = nameof(UxToggleSwitch.EditValue))]
        public bool OutputLatched3
        {
            get
            {
                return _module.DigitalOutputs[3].Latched;
            }
            set
            {
                _module.DigitalOutputs[3].Latched = value;
            }
        }

        /// <summary>
        /// Output 3's signal source. The control is a CustomEventControl, whose Value is bound here
        /// as an int in both directions.
        /// </summary>
        [Display(Caption = "res:SignalSource", Description = "res:ModuleKSignalSourceDescription",
            GroupName = "outputConfigurationGroup3",
            ControlName = "custSignalSource3",
            ControlType = typeof(CustomEventControl),
            ControlInitializer = "outputControlInitializer; parameters: 3, SignalSource")]
        [Bind(ControlName = "custSignalSource3", ControlProperty = nameof(CustomEventControl.Value))]
        public int OutputSignalSource3
        {
            get
            {
                return _module.DigitalOutputs[3].SignalSource;
            }
            set
            {
                _module.DigitalOutputs[3].SignalSource = value;
            }
        }

        /// <summary>
        /// Delay of output 3, identified to the initializer by "3, Delay". Because the binding is
        /// given through BindToProperty, the TopEditValue of trkOutputDelay3 is what tracks this
        /// property.
        /// </summary>
        [Display(Caption = "res:Delay",
            GroupName = "outputConfigurationGroup3",
            ControlName = "trkOutputDelay3",
            ControlType = typeof(UxTrackBar),
            BindToProperty = nameof(UxTrackBar.TopEditValue),
            ControlInitializer = "outputControlInitializer; parameters: 3, Delay")]
        public double OutputDelay3
        {
            get
            {
                return _module.DigitalOutputs[3].Delay;
            }
            set
            {
                _module.DigitalOutputs[3].Delay = value;
            }
        }

        /// <summary>
        /// Output 3's minimum activation time, converted between enum and segment index by the same
        /// BindingHelper pair as the other outputs.
        /// </summary>
        [Display(Caption = "res:MinActivationTime", Description = "res:ModuleKMinActivationTimeDescription", Warning = "res:ModuleKMinActivationTimeWarning",
            GroupName = "outputConfigurationGroup3",
            ControlName = "segmentedMinActivationTime3",
            ControlType = typeof(SegmentedControl),
            ControlInitializer = "outputControlInitializer; parameters: 3, MinActivationTime")]
        [Bind(ControlName = "segmentedMinActivationTime3", ControlProperty = nameof(SegmentedControl.SelectedIndex), Format = nameof(BindingHelper.Enum2Int), Parse = nameof(BindingHelper.Int2Enum))]
        public SignallingOutputMinActivationTime OutputMinActivationTime3
        {
            get
            {
                return _module.DigitalOutputs[3].MinActivationTime;
            }
            set
            {
                _module.DigitalOutputs[3].MinActivationTime = value;
            }
        }

        #endregion
        
            #region OUTPUT 4

        /// <summary>
        /// From output 4 onward the configuration groups keep counting (outputConfigurationGroup4),
        /// while the status flag for the same output sits in outputStatusGroup0. The two blocks
        /// therefore group outputs differently.
        /// </summary>
        [Display(Caption = "res:ContactType", Description = "res:ModuleKContactTypeDescription",
            GroupName = "outputConfigurationGroup4",
            ControlName = "boolContactType4",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = NormallyOpen; TrueResourceName = NormallyClosed")]
        [Bind(ControlName = "boolContactType4", ControlProperty = nameof(BooleanControl.Value))]
        public bool OutputContactType4
        {
            get
            {
                return _module.DigitalOutputs[4].ContactType == ContactType.NormallyClosed;
            }
            set
            {
                _module.DigitalOutputs[4].ContactType = value ? ContactType.NormallyClosed : ContactType.NormallyOpen;
            }
        }

        /// <summary>
        /// Latching flag for output 4, bound to the EditValue of toggleLatched4 and stored directly
        /// on DigitalOutputs[4].
        /// </summary>
        [Display(Caption = "res:SelfLatching", Description = "res:ModuleKSelfLatchingDescription", Warning = "res:ModuleKSelfLatchingWarning",
            GroupName = "outputConfigurationGroup4",
            ControlName = "toggleLatched4",
            ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleLatched4", ControlProperty = nameof(UxToggleSwitch.EditValue))]
        public bool OutputLatched4
        {
            get
            {
                return _module.DigitalOutputs[4].Latched;
            }
            set
            {
                _module.DigitalOutputs[4].Latched = value;
            }
        }

        /// <summary>
        /// Signal source for output 4. The initializer parameters "4, SignalSource" and the index 4
        /// in the accessors must stay equal.
        /// </summary>
        [Display(Caption = "res:SignalSource", Description = "res:ModuleKSignalSourceDescription",
            GroupName = "outputConfigurationGroup4",
            ControlName = "custSignalSource4",
            ControlType = typeof(CustomEventControl),
            ControlInitializer = "outputControlInitializer; parameters: 4, SignalSource")]
        [Bind(ControlName = "custSignalSource4", ControlProperty = nameof(CustomEventControl.Value))]
        public int OutputSignalSource4
        {
            get
            {
                return _module.DigitalOutputs[4].SignalSource;
            }
            set
            {
                _module.DigitalOutputs[4].SignalSource = value;
            }
        }

        /// <summary>
        /// Delay for output 4, stored and returned as a double with no conversion in this class.
        /// </summary>
        [Display(Caption = "res:Delay",
            GroupName = "outputConfigurationGroup4",
            ControlName = "trkOutputDelay4",
            ControlType = typeof(UxTrackBar),
            BindToProperty = nameof(UxTrackBar.TopEditValue),
            ControlInitializer = "outputControlInitializer; parameters: 4, Delay")]
        public double OutputDelay4
        {
            get
            {
                return _module.DigitalOutputs[4].Delay;
            }
            set
            {
                _module.DigitalOutputs[4].Delay = value;
            }
        }

        /// <summary>
        /// Minimum activation time for output 4 in outputConfigurationGroup4, set up with "4,
        /// MinActivationTime".
        /// </summary>
        [Display(Caption = "res:MinActivationTime", Description = "res:ModuleKMinActivationTimeDescription", Warning = "res:ModuleKMinActivationTimeWarning",
            GroupName = "outputConfigurationGroup4",
            ControlName = "segmentedMinActivationTime4",
            ControlType = typeof(SegmentedControl),
            ControlInitializer = "outputControlInitializer; parameters: 4, MinActivationTime")]
        [Bind(ControlName = "segmentedMinActivationTime4", ControlProperty = nameof(SegmentedControl.SelectedIndex), Format = nameof(BindingHelper.Enum2Int), Parse = nameof(BindingHelper.Int2Enum))]
        public SignallingOutputMinActivationTime OutputMinActivationTime4
        {
            get
            {
                return _module.DigitalOutputs[4].MinActivationTime;
            }
            set
            {
                _module.DigitalOutputs[4].MinActivationTime = value;
            }
        }

        #endregion

        #region OUTPUT 5

        /// <summary>
        /// Output 5's contact type. Its status flag in outputStatusGroup1 and this configuration in
        /// outputConfigurationGroup5 both read the same entry, DigitalOutputs[5].
        /// </summary>
        [Display(Caption = "res:ContactType", Description = "res:ModuleKContactTypeDescription",
            GroupName = "outputConfigurationGroup5",
            ControlName = "boolContactType5",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = NormallyOpen; TrueResourceName = NormallyClosed")]
        [Bind(ControlName = "boolContactType5", ControlProperty = nameof(BooleanControl.Value))]
        public bool OutputContactType5
        {
            get
            {
                return _module.DigitalOutputs[5].ContactType == ContactType.NormallyClosed;
            }
            set
            {
                _module.DigitalOutputs[5].ContactType = value ? ContactType.NormallyClosed : ContactType.NormallyOpen;
            }
        }

        /// <summary>
        /// Self-latching for output 5, passed through to DigitalOutputs[5].Latched in both
        /// directions.
        /// </summary>
        [Display(Caption = "res:SelfLatching", Description = "res:ModuleKSelfLatchingDescription", Warning = "res:ModuleKSelfLatchingWarning",
            GroupName = "outputConfigurationGroup5",
            ControlName = "toggleLatched5",
            ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleLatched5", ControlProperty = nameof(UxToggleSwitch.EditValue))]
        public bool OutputLatched5
        {
            get
            {
                return _module.DigitalOutputs[5].Latched;
            }
            set
            {
                _module.DigitalOutputs[5].Latched = value;
            }
        }

        /// <summary>
        /// Signal source for output 5, bound through the Value of custSignalSource5; the int is not
        /// checked or mapped here.
        /// </summary>
        [Display(Caption = "res:SignalSource", Description = "res:ModuleKSignalSourceDescription",
            GroupName = "outputConfigurationGroup5",
            ControlName = "custSignalSource5",
            ControlType = typeof(CustomEventControl),
            ControlInitializer = "outputControlInitializer; parameters: 5, SignalSource")]
        [Bind(ControlName = "custSignalSource5", ControlProperty = nameof(CustomEventControl.Value))]
        public int OutputSignalSource5
        {
            get
            {
                return _module.DigitalOutputs[5].SignalSource;
            }
            set
            {
                _module.DigitalOutputs[5].SignalSource = value;
            }
        }

        /// <summary>
        /// Delay for output 5, tied to the TopEditValue of trkOutputDelay5 through BindToProperty.
        /// </summary>
        [Display(Caption = "res:Delay",
            GroupName = "outputConfigurationGroup5",
            ControlName = "trkOutputDelay5",
            ControlType = typeof(UxTrackBar),
            BindToProperty = nameof(UxTrackBar.TopEditValue),
            ControlInitializer = "outputControlInitializer; parameters: 5, Delay")]
        public double OutputDelay5
        {
            get
            {
                return _module.DigitalOutputs[5].Delay;
            }
            set
            {
                _module.DigitalOutputs[5].Delay = value;
            }
        }

        /// <summary>
        /// Minimum activation time for output 5, set up with "5, MinActivationTime" and converted
        /// through Enum2Int and Int2Enum.
        /// </summary>
        [Display(Caption = "res:MinActivationTime", Description = "res:ModuleKMinActivationTimeDescription", Warning = "res:ModuleKMinActivationTimeWarning",
            GroupName = "outputConfigurationGroup5",
            ControlName = "segmentedMinActivationTime5",
            ControlType = typeof(SegmentedControl),
            ControlInitializer = "outputControlInitializer; parameters: 5, MinActivationTime")]
        [Bind(ControlName = "segmentedMinActivationTime5", ControlProperty = nameof(SegmentedControl.SelectedIndex), Format = nameof(BindingHelper.Enum2Int), Parse = nameof(BindingHelper.Int2Enum))]
        public SignallingOutputMinActivationTime OutputMinActivationTime5
        {
            get
            {
                return _module.DigitalOutputs[5].MinActivationTime;
            }
            set
            {
                _module.DigitalOutputs[5].MinActivationTime = value;
            }
        }

        #endregion
        
            #region OUTPUT 6

        /// <summary>
        /// Contact type for output 6. A stored NormallyClosed reads as true and any other value as
        /// false; writing maps true and false back to NormallyClosed and NormallyOpen.
        /// </summary>
        [Display(Caption = "res:ContactType", Description = "res:ModuleKContactTypeDescription",
            GroupName = "outputConfigurationGroup6",
            ControlName = "boolContactType6",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = NormallyOpen; TrueResourceName = NormallyClosed")]
        [Bind(ControlName = "boolContactType6", ControlProperty = nameof(BooleanControl.Value))]
        public bool OutputContactType6
        {
            get
            {
                return _module.DigitalOutputs[6].ContactType == ContactType.NormallyClosed;
            }
            set
            {
                _module.DigitalOutputs[6].ContactType = value ? ContactType.NormallyClosed : ContactType.NormallyOpen;
            }
        }

        /// <summary>
        /// Latching for output 6 in outputConfigurationGroup6, bound to toggleLatched6.
        /// </summary>
        [Display(Caption = "res:SelfLatching", Description = "res:ModuleKSelfLatchingDescription", Warning = "res:ModuleKSelfLatchingWarning",
            GroupName = "outputConfigurationGroup6",
            ControlName = "toggleLatched6",
            ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleLatched6", ControlProperty = nameof(UxToggleSwitch.EditValue))]
        public bool OutputLatched6
        {
            get
            {
                return _module.DigitalOutputs[6].Latched;
            }
            set
            {
                _module.DigitalOutputs[6].Latched = value;
            }
        }

        /// <summary>
        /// Output 6's signal source. The int goes to and from DigitalOutputs[6].SignalSource
        /// unchanged.
        /// </summary>
        [Display(Caption = "res:SignalSource", Description = "res:ModuleKSignalSourceDescription",
            GroupName = "outputConfigurationGroup6",
            ControlName = "custSignalSource6",
            ControlType = typeof(CustomEventControl),
            ControlInitializer = "outputControlInitializer; parameters: 6, SignalSource")]
        [Bind(ControlName = "custSignalSource6", ControlProperty = nameof(CustomEventControl.Value))]
        public int OutputSignalSource6
        {
            get
            {
                return _module.DigitalOutputs[6].SignalSource;
            }
            set
            {
                _module.DigitalOutputs[6].SignalSource = value;
            }
        }

        /// <summary>
        /// Delay for output 6. The initializer receives "6, Delay", and the getter and setter use
        /// index 6 to match.
        /// </summary>
        [Display(Caption = "res:Delay",
            GroupName = "outputConfigurationGroup6",
            ControlName = "trkOutputDelay6",
            ControlType = typeof(UxTrackBar),
            BindToProperty = nameof(UxTrackBar.TopEditValue),
            ControlInitializer = "outputControlInitializer; parameters: 6, Delay")]
        public double OutputDelay6
        {
            get
            {
                return _module.DigitalOutputs[6].Delay;
            }
            set
            {
                _module.DigitalOutputs[6].Delay = value;
            }
        }

        /// <summary>
        /// Minimum activation time for output 6. The segmented control's SelectedIndex is converted
        /// through Enum2Int on the way out and Int2Enum on the way in.
        /// </summary>
        [Display(Caption = "res:MinActivationTime", Description = "res:ModuleKMinActivationTimeDescription", Warning = "res:ModuleKMinActivationTimeWarning",
            GroupName = "outputConfigurationGroup6",
            ControlName = "segmentedMinActivationTime6",
            ControlType = typeof(SegmentedControl),
            ControlInitializer = "outputControlInitializer; parameters: 6, MinActivationTime")]
        [Bind(ControlName = "segmentedMinActivationTime6", ControlProperty = nameof(SegmentedControl.SelectedIndex), Format = nameof(BindingHelper.Enum2Int), Parse = nameof(BindingHelper.Int2Enum))]
        public SignallingOutputMinActivationTime OutputMinActivationTime6
        {
            get
            {
                return _module.DigitalOutputs[6].MinActivationTime;
            }
            set
            {
                _module.DigitalOutputs[6].MinActivationTime = value;
            }
        }

        #endregion
        
            #region OUTPUT 7

        /// <summary>
        /// Contact type for output 7, whose status flag sits in outputStatusGroup3 while this
        /// setting is in outputConfigurationGroup7.
        /// </summary>
        [Display(Caption = "res:ContactType", Description = "res:ModuleKContactTypeDescription",
            GroupName = "outputConfigurationGroup7",
            ControlName = "boolContactType7",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = NormallyOpen; TrueResourceName = NormallyClosed")]
        [Bind(ControlName = "boolContactType7", ControlProperty = nameof(BooleanControl.Value))]
        public bool OutputContactType7
        {
            get
            {
                return _module.DigitalOutputs[7].ContactType == ContactType.NormallyClosed;
            }
            set
            {
                _module.DigitalOutputs[7].ContactType = value ? ContactType.NormallyClosed : ContactType.NormallyOpen;
            }
        }

        /// <summary>
        /// Self-latching for output 7, stored on DigitalOutputs[7].Latched exactly as the toggle
        /// gives it.
        /// </summary>
        [Display(Caption = "res:SelfLatching", Description = "res:ModuleKSelfLatchingDescription", Warning = "res:ModuleKSelfLatchingWarning",
            GroupName = "outputConfigurationGroup7",
            ControlName = "toggleLatched7",
            ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleLatched7", ControlProperty = nameof(UxToggleSwitch.EditValue))]
        public bool OutputLatched7
        {
            get
            {
                return _module.DigitalOutputs[7].Latched;
            }
            set
            {
                _module.DigitalOutputs[7].Latched = value;
            }
        }

        /// <summary>
        /// Signal source for output 7, with the initializer parameters "7, SignalSource" matching
        /// the accessor index.
        /// </summary>
        [Display(Caption = "res:SignalSource", Description = "res:ModuleKSignalSourceDescription",
            GroupName = "outputConfigurationGroup7",
            ControlName = "custSignalSource7",
            ControlType = typeof(CustomEventControl),
            ControlInitializer = "outputControlInitializer; parameters: 7, SignalSource")]
        [Bind(ControlName = "custSignalSource7", ControlProperty = nameof(CustomEventControl.Value))]
        public int OutputSignalSource7
        {
            get
            {
                return _module.DigitalOutputs[7].SignalSource;
            }
            set
            {
                _module.DigitalOutputs[7].SignalSource = value;
            }
        }

        /// <summary>
        /// Delay for output 7, a double passed straight through to the module.
        /// </summary>
        [Display(Caption = "res:Delay",
            GroupName = "outputConfigurationGroup7",
            ControlName = "trkOutputDelay7",
            ControlType = typeof(UxTrackBar),
            BindToProperty = nameof(UxTrackBar.TopEditValue),
            ControlInitializer = "outputControlInitializer; parameters: 7, Delay")]
        public double OutputDelay7
        {
            get
            {
                return _module.DigitalOutputs[7].Delay;
            }
            set
            {
                _module.DigitalOutputs[7].Delay = value;
            }
        }

        /// <summary>
        /// Minimum activation time for output 7, edited on segmentedMinActivationTime7.
        /// </summary>
        [Display(Caption = "res:MinActivationTime", Description = "res:ModuleKMinActivationTimeDescription", Warning = "res:ModuleKMinActivationTimeWarning",
            GroupName = "outputConfigurationGroup7",
            ControlName = "segmentedMinActivationTime7",
            ControlType = typeof(SegmentedControl),
            ControlInitializer = "outputControlInitializer; parameters: 7, MinActivationTime")]
        [Bind(ControlName = "segmentedMinActivationTime7", ControlProperty = nameof(SegmentedControl.SelectedIndex), Format = nameof(BindingHelper.Enum2Int), Parse = nameof(BindingHelper.Int2Enum))]
        public SignallingOutputMinActivationTime OutputMinActivationTime7
        {
            get
            {
                return _module.DigitalOutputs[7].MinActivationTime;
            }
            set
            {
                _module.DigitalOutputs[7].MinActivationTime = value;
            }
        }

        #endregion
        
            #region OUTPUT 8

        /// <summary>
        /// Contact type for output 8. Choosing the true state on boolContactType8 stores
        /// NormallyClosed on DigitalOutputs[8], and reading it back gives true.
        /// </summary>
        [Display(Caption = "res:ContactType", Description = "res:ModuleKContactTypeDescription",
            GroupName = "outputConfigurationGroup8",
            ControlName = "boolContactType8",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = NormallyOpen; TrueResourceName = NormallyClosed")]
        [Bind(ControlName = "boolContactType8", ControlProperty = nameof(BooleanControl.Value))]
        public bool OutputContactType8
        {
            get
            {
                return _module.DigitalOutputs[8].ContactType == ContactType.NormallyClosed;
            }
            set
            {
                _module.DigitalOutputs[8].ContactType = value ? ContactType.NormallyClosed : ContactType.NormallyOpen;
            }
        }

        /// <summary>
        /// Latching for output 8. Like every accessor here, it reads the module on each call rather
        /// than caching a value.
        /// </summary>
        [Display(Caption = "res:SelfLatching", Description = "res:ModuleKSelfLatchingDescription", Warning = "res:ModuleKSelfLatchingWarning",
            GroupName = "outputConfigurationGroup8",
            ControlName = "toggleLatched8",
            ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleLatched8", ControlProperty = nameof(UxToggleSwitch.EditValue))]
        public bool OutputLatched8
        {
            get
            {
                return _module.DigitalOutputs[8].Latched;
            }
            set
            {
                _module.DigitalOutputs[8].Latched = value;
            }
        }

        /// <summary>
        /// Signal source for output 8, bound through custSignalSource8 and stored unchanged.
        /// </summary>
        [Display(Caption = "res:SignalSource", Description = "res:ModuleKSignalSourceDescription",
            GroupName = "outputConfigurationGroup8",
            ControlName = "custSignalSource8",
            ControlType = typeof(CustomEventControl),
            ControlInitializer = "outputControlInitializer; parameters: 8, SignalSource")]
        [Bind(ControlName = "custSignalSource8", ControlProperty = nameof(CustomEventControl.Value))]
        public int OutputSignalSource8
        {
            get
            {
                return _module.DigitalOutputs[8].SignalSource;
            }
            set
            {
                _module.DigitalOutputs[8].SignalSource = value;
            }
        }

        /// <summary>
        /// Delay for output 8, tied to trkOutputDelay8 through BindToProperty.
        /// </summary>
        [Display(Caption = "res:Delay",
            GroupName = "outputConfigurationGroup8",
            ControlName = "trkOutputDelay8",
            ControlType = typeof(UxTrackBar),
            BindToProperty = nameof(UxTrackBar.TopEditValue),
            ControlInitializer = "outputControlInitializer; parameters: 8, Delay")]
        public double OutputDelay8
        {
            get
            {
                return _module.DigitalOutputs[8].Delay;
            }
            set
            {
                _module.DigitalOutputs[8].Delay = value;
            }
        }

        /// <summary>
        /// Minimum activation time for output 8, in outputConfigurationGroup8 and set up with "8,
        /// MinActivationTime".
        /// </summary>
        [Display(Caption = "res:MinActivationTime", Description = "res:ModuleKMinActivationTimeDescription", Warning = "res:ModuleKMinActivationTimeWarning",
            GroupName = "outputConfigurationGroup8",
            ControlName = "segmentedMinActivationTime8",
            ControlType = typeof(SegmentedControl),
            ControlInitializer = "outputControlInitializer; parameters: 8, MinActivationTime")]
        [Bind(ControlName = "segmentedMinActivationTime8", ControlProperty = nameof(SegmentedControl.SelectedIndex), Format = nameof(BindingHelper.Enum2Int), Parse = nameof(BindingHelper.Int2Enum))]
        public SignallingOutputMinActivationTime OutputMinActivationTime8
        {
            get
            {
                return _module.DigitalOutputs[8].MinActivationTime;
            }
            set
            {
                _module.DigitalOutputs[8].MinActivationTime = value;
            }
        }

        #endregion
        
            #region OUTPUT 9

        /// <summary>
        /// Contact type for output 9, the last block. Index 9 here is one of the reads that require
        /// DigitalOutputs to hold ten entries.
        /// </summary>
        [Display(Caption = "res:ContactType", Description = "res:ModuleKContactTypeDescription",
            GroupName = "outputConfigurationGroup9",
            ControlName = "boolContactType9",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = NormallyOpen; TrueResourceName = NormallyClosed")]
        [Bind(ControlName = "boolContactType9", ControlProperty = nameof(BooleanControl.Value))]
        public bool OutputContactType9
        {
            get
            {
                return _module.DigitalOutputs[9].ContactType == ContactType.NormallyClosed;
            }
            set
            {
                _module.DigitalOutputs[9].ContactType = value ? ContactType.NormallyClosed : ContactType.NormallyOpen;
            }
        }

        /// <summary>
        /// Self-latching for output 9, bound to the EditValue of toggleLatched9.
        /// </summary>
        [Display(Caption = "res:SelfLatching", Description = "res:ModuleKSelfLatchingDescription", Warning = "res:ModuleKSelfLatchingWarning",
            GroupName = "outputConfigurationGroup9",
            ControlName = "toggleLatched9",
            ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleLatched9", ControlProperty = nameof(UxToggleSwitch.EditValue))]
        public bool OutputLatched9
        {
            get
            {
                return _module.DigitalOutputs[9].Latched;
            }
            set
            {
                _module.DigitalOutputs[9].Latched = value;
            }
        }

        /// <summary>
        /// Signal source for output 9; the initializer parameters "9, SignalSource" must match the
        /// index 9 used in the accessors.
        /// </summary>
        [Display(Caption = "res:SignalSource", Description = "res:ModuleKSignalSourceDescription",
            GroupName = "outputConfigurationGroup9",
            ControlName = "custSignalSource9",
            ControlType = typeof(CustomEventControl),
            ControlInitializer = "outputControlInitializer; parameters: 9, SignalSource")]
        [Bind(ControlName = "custSignalSource9", ControlProperty = nameof(CustomEventControl.Value))]
        public int OutputSignalSource9
        {
            get
            {
                return _module.DigitalOutputs[9].SignalSource;
            }
            set
            {
                _module.DigitalOutputs[9].SignalSource = value;
            }
        }

        /// <summary>
        /// Delay for output 9, tied to the TopEditValue of trkOutputDelay9 and stored as given.
        /// </summary>
        [Display(Caption = "res:Delay",
            GroupName = "outputConfigurationGroup9",
            ControlName = "trkOutputDelay9",
            ControlType = typeof(UxTrackBar),
            BindToProperty = nameof(UxTrackBar.TopEditValue),
            ControlInitializer = "outputControlInitializer; parameters: 9, Delay")]
        public double OutputDelay9
        {
            get
            {
                return _module.DigitalOutputs[9].Delay;
            }
            set
            {
                _module.DigitalOutputs[9].Delay = value;
            }
        }

        /// <summary>
        /// Minimum activation time for output 9, the final property. It uses the same BindingHelper
        /// conversion between enum and segment index as every other output.
        /// </summary>
        [Display(Caption = "res:MinActivationTime", Description = "res:ModuleKMinActivationTimeDescription", Warning = "res:ModuleKMinActivationTimeWarning",
            GroupName = "outputConfigurationGroup9",
            ControlName = "segmentedMinActivationTime9",
            ControlType = typeof(SegmentedControl),
            ControlInitializer = "outputControlInitializer; parameters: 9, MinActivationTime")]
        [Bind(ControlName = "segmentedMinActivationTime9", ControlProperty = nameof(SegmentedControl.SelectedIndex), Format = nameof(BindingHelper.Enum2Int), Parse = nameof(BindingHelper.Int2Enum))]
        public SignallingOutputMinActivationTime OutputMinActivationTime9
        {
            get
            {
                return _module.DigitalOutputs[9].MinActivationTime;
            }
            set
            {
                _module.DigitalOutputs[9].MinActivationTime = value;
            }
        }

        #endregion

        #endregion
    }
}
