/*
 * Wraps five protection models in view models that a form builder can lay out from attributes.
 * Each class takes its model in the constructor, hands it to its base class and keeps a typed
 * reference to the same object. Every public property is a pass-through: the getter reads the
 * model and the setter writes into it, with nothing cached, so edits take effect on the model at
 * once. The Display attributes carry the caption resource key, group, control type and name, and
 * the control property to bind. They also carry initializer and visibility-manager strings in the
 * form "name; parameters: list". Block toggles reach entries of the model's
 * BlockOnStatusCollection by string key.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Attributes;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    #region emax2dProtectionIViewModel

    public class emax2dProtectionIViewModel : emax2ProtectionIViewModel
    {
        #region Members

        /// <summary>
        /// Kept as the derived model type so the properties below can reach StartupBehaviour,
        /// ZoneSelectivity and BlockOnStatusCollection; readonly, so it stays the object given to
        /// the constructor for the view model's whole lifetime.
        /// </summary>
        private readonly emax2dProtectionI _protection;

        #endregion

        #region Constructors

        public emax2dProtectionIViewModel(emax2dProtectionI protection)
            : base(protection)
        {
            // This constructor does no null check of its own; with a null model the properties
            // below throw NullReferenceException when first read or written.
            _protection = protection;
        }

        #endregion

        #region Public Properties

        /* Abilita la I-Start in corrente */
        [Display(Caption = "res:StartupEnabled", GroupName = "StartupBehaviourGroup", ControlName = "toggleStartupEnabled", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool StartupEnabled
        {
            get
            {
                // Reads through the StartupBehaviour sub-object on every call, so a change made to
                // the model elsewhere shows up on the next read without any refresh here.
                return _protection.StartupBehaviour.Enabled;
            }
            set
            {
                // Writes straight into the model; this setter adds no range check and raises no
                // change notification of its own, so it cannot be relied on to reject or announce
                // a value.
                _protection.StartupBehaviour.Enabled = value;
            }
        }

        /// <summary>
        /// Both startup track bars name startupInitializer, one with the parameter Threshold and
        /// StartupTime below with Time, so a single initializer serves the two controls and tells
        /// them apart by that parameter.
        /// </summary>
        [Display(Caption = "res:StartupThreshold", GroupName = "StartupBehaviourGroup", ControlName = "trkStartupThreshold", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "startupInitializer; parameters:Threshold")]
        public double StartupThreshold
        {
            get
            {
                return _protection.StartupBehaviour.Threshold;
            }
            set
            {
                // Nothing here limits the value to the track bar's range; the double goes to
                // StartupBehaviour.Threshold exactly as the control hands it over.
                _protection.StartupBehaviour.Threshold = value;
            }
        }

        [Display(Caption = "res:StartupTime", GroupName = "StartupBehaviourGroup", ControlName = "trkStartupTime", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "startupInitializer; parameters:Time")]
        public double StartupTime
        {
            get
            {
                return _protection.StartupBehaviour.Time;
            }
            set
            {
                // Same forwarding as StartupThreshold, into StartupBehaviour.Time; this setter
                // touches no other member of the sub-object.
                _protection.StartupBehaviour.Time = value;
            }
        }

        /* Abilita selettività di zona */
        [Display(Caption = "res:ZoneSelectivityEnabled", GroupName = "ZoneSelectivityGroup", ControlName = "toggleZoneSelectivityEnabledI", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue", VisibilityManager = "selectivityVisibilityManager; parameters: Enabled")]
        public bool ZoneSelectivityEnabled
        {
            // The attributes of this toggle and of the type selector both name
            // selectivityVisibilityManager, passing Enabled and Type respectively, so one manager
            // decides the visibility of both zone-selectivity controls and tells them apart by
            // that parameter.
            get
            {
                return _protection.ZoneSelectivity.Enabled;
            }
            set
            {
                // Writes only the Enabled flag; the selected ZoneSelectivity.Type keeps its value
                // when selectivity is switched off and on again.
                _protection.ZoneSelectivity.Enabled = value;
            }
        }

        /* Seleziona il tipo di selettività di zona */
        [Display(Caption = "res:ZoneSelectivityType", GroupName = "ZoneSelectivityGroup", ControlName = "segmentedZoneSelectivityTypeI", ControlType = typeof(SegmentedControl), ControlInitializer = "selectivityInitializer; parameters:Type", VisibilityManager = "selectivityVisibilityManager; parameters: Type")]
        [Bind(ControlName = "segmentedZoneSelectivityTypeI", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public ZoneSelectivityType ZoneSelectivityType
        {
            get
            {
                // SegmentedControl.SelectedIndex is an int while this property is the
                // ZoneSelectivityType enum, so the Bind attribute names Enum2Int to format the
                // value for the control and Int2Enum to parse the index back; the segment that
                // appears selected depends on that conversion and on the segments
                // selectivityInitializer builds.
                return _protection.ZoneSelectivity.Type;
            }
            set
            {
                // Receives the enum already parsed from the selected index; the Enabled flag is a
                // separate member and is not touched here.
                _protection.ZoneSelectivity.Type = value;
            }
        }

        [Display(Caption = "res:BlockOnStartup", GroupName = "ProtectionBlocksGroup", ControlName = "toggleBlockOnStartup", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnStartup
        {
            get
            {
                // The string key is the only link between this toggle and its entry in
                // BlockOnStatusCollection: renaming the property leaves the entry unchanged, while
                // changing the key makes the toggle address a different entry. Example: reading
                // BlockOnStartup looks up the entry under "BlockOnStartup" and returns its Enabled
                // flag.
                return _protection.BlockOnStatusCollection["BlockOnStartup"].Enabled;
            }
            set
            {
                // Sets Enabled on the entry object the indexer returns, so the write changes that
                // entry in place rather than storing a new value into the collection.
                _protection.BlockOnStatusCollection["BlockOnStartup"].Enabled = value;
            }
        }

        [Display(Caption = "res:BlockOnOutOfFrequency", GroupName = "ProtectionBlocksGroup", ControlName = "toggleBlockOnOutOfFrequency", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnOutOfFrequency
        {
            get
            {
                // Each block toggle repeats the lookup on every get and set; nothing caches the
                // entry, so the view model follows the collection if the model later holds a
                // different object under this key.
                return _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled;
            }
            set
            {
                _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled = value;
            }
        }

        [Display(Caption = "res:BlockOnProgStatusA", GroupName = "ProtectionBlocksGroup", ControlName = "toggleBlockOnProgStatusA", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusA
        {
            get
            {
                // The four programmable-status blocks A to D follow one pattern that differs only
                // in key and control name; another status would need its own key, property and
                // Display attribute with a ControlName not used elsewhere in this class.
                return _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled;
            }
            set
            {
                _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled = value;
            }
        }

        [Display(Caption = "res:BlockOnProgStatusB", GroupName = "ProtectionBlocksGroup", ControlName = "toggleBlockOnProgStatusB", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusB
        {
            get
            {
                return _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled;
            }
            set
            {
                _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled = value;
            }
        }

        [Display(Caption = "res:BlockOnProgStatusC", GroupName = "ProtectionBlocksGroup", ControlName = "toggleBlockOnProgStatusC", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusC
        {
            get
            {
                return _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled;
            }
            set
            {
                _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled = value;
            }
        }

        [Display(Caption = "res:BlockOnProgStatusD", GroupName = "ProtectionBlocksGroup", ControlName = "toggleBlockOnProgStatusD", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusD
        {
            get
            {
                // Last block toggle of this class; like the others it sits in
                // ProtectionBlocksGroup, so all six block toggles share one group.
                return _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled;
            }
            set
            {
                _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled = value;
            }
        }


        #endregion
    }

    #endregion






    public class emax2dProtectionOF2ViewModel : ProtectionViewModel
    {
        #region Members

        /// <summary>
        /// Same object as the one passed to the base constructor, kept typed so the properties can
        /// reach Threshold, Time, TripEnabled and BlockOnStatusCollection on emax2dProtectionOF2.
        /// </summary>
        private readonly emax2dProtectionOF2 _protection;

        #endregion

        #region Constructors

        public emax2dProtectionOF2ViewModel(emax2dProtectionOF2 protection)
            : base(protection)
        {
            _protection = protection;
            // Taken from the SharedLocals resource class once, at construction; the stored string
            // follows the resource culture in effect then, and a later culture change does not
            // update it.
            _description = SharedLocals.ProtectionOF2Description;
            // The image name here carries no file extension, while the Display attributes below
            // name the .png file; both forms refer to the same curve, so a rename has to touch
            // both.
            _imageName = "Protections.CurveOF2";
        }

        #endregion

        #region Public Properties

        /* Abilita la OF2 */
        [Display(ShowCaption = false, HideSeparator = true, GroupName = "EnabledGroup2", ControlName = "toggleProtectionEnabled2", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool Enabled
        {
            get
            {
                // Every group name of OF2 ends in 2 and this toggle's control name does too, so
                // none of them equals a name used by the OF view model, which uses the same names
                // without the suffix.
                return _protection.Enabled;
            }
            set
            {
                // Only Enabled is written; threshold, time and block settings are left to their
                // own properties.
                _protection.Enabled = value;
            }
        }


        /* Soglia di scatto */
        [Display(Name = "ThresholdMaxV219", Caption = "res:ProtectionOF2ThresholdCaption", Description = "res:ProtectionOF2ThresholdDescription", Image = "Protections.CurveOF2.png", GroupName = "ThresholdGroup2", ControlType = typeof(UxTrackBar), ControlName = "trkOF2ThresholdMaxV219", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Threshold,ThresholdMaxV219", VisibilityManager = "visibilityManager; parameters: Threshold,ThresholdMaxV219")]
        [Display(Name = "ThresholdMinV220", Caption = "res:ProtectionOF2ThresholdCaption", Description = "res:ProtectionOF2ThresholdDescription", Image = "Protections.CurveOF2.png", GroupName = "ThresholdGroup2", ControlType = typeof(UxTrackBar), ControlName = "trkOF2ThresholdMinV220", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Threshold,ThresholdMinV220", VisibilityManager = "visibilityManager; parameters: Threshold,ThresholdMinV220")]
        public double Threshold
        {
            get
            {
                // This one property backs two track bars: the two Display attributes differ in
                // Name (ThresholdMaxV219 and ThresholdMinV220) and control name, and each passes
                // Threshold plus its Name to controlInitializer and visibilityManager. Both bind
                // TopEditValue to this value, so whichever control is shown reads and writes one
                // Threshold on the model.
                return _protection.Threshold;
            }
            set
            {
                // Either track bar lands here, so a value entered on one is what the other shows
                // on its next read.
                _protection.Threshold = value;
            }
        }


        /* Definizione del tempo di intervento */
        [Display(Name = "TimeMaxV219", Caption = "res:ProtectionOF2TimeCaption", Description = "res:ProtectionOF2TimeDescription", Image = "Protections.CurveOF2.png", GroupName = "TimeGroup2", ControlType = typeof(UxTrackBar), ControlName = "trkOF2TimeMaxV219", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Time,TimeMaxV219", VisibilityManager = "visibilityManager; parameters: Time,TimeMaxV219")]
        [Display(Name = "TimeMinV220", Caption = "res:ProtectionOF2TimeCaption", Description = "res:ProtectionOF2TimeDescription", Image = "Protections.CurveOF2.png", GroupName = "TimeGroup2", ControlType = typeof(UxTrackBar), ControlName = "trkOF2TimeMinV220", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Time,TimeMinV220", VisibilityManager = "visibilityManager; parameters: Time,TimeMinV220")]
        public double Time
        {
            get
            {
                // Same two-control pattern as Threshold, with the Names TimeMaxV219 and
                // TimeMinV220; the visibility manager receives each Name together with Time and so
                // can tell the two track bars apart.
                return _protection.Time;
            }
            set
            {
                _protection.Time = value;
            }
        }


        /* Imposta se scattare o solo segnalare in corrispondenza al superamento della soglia di OF2 */
        [Display(Caption = "res:ProtectionBehaviour", Description = "res:TripEnabledDescription", GroupName = "MainParamsTop2", Order = 0, ControlName = "booleanOF2TripEnabled", ControlType = typeof(BooleanControl),
                  ControlProperties = "FalseResourceName = Signal; TrueResourceName = Trip",
                  BindToProperty = "Value")]
        public bool TripEnabled
        {
            get
            {
                // Bound through the BooleanControl's Value: true shows the Trip resource and false
                // the Signal resource, placed with Order 0 in MainParamsTop2.
                return _protection.TripEnabled;
            }
            set
            {
                _protection.TripEnabled = value;
            }
        }


        /// <summary>
        /// OF2 block toggles cover only programmable statuses A to D; unlike the I, OP and OQ view
        /// models there is no out-of-frequency block here.
        /// </summary>
        [Display(Caption = "res:BlockOnProgStatusA", GroupName = "ProtectionBlocksGroup2", ControlName = "toggleOF2BlockOnProgStatusA", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusA
        {
            get
            {
                // Same keyed lookup as the other block toggles, but on the collection of the OF2
                // model passed to this constructor, so the same key here and in another view model
                // addresses entries of different models.
                return _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled;
            }
            set
            {
                _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled = value;
            }
        }

        [Display(Caption = "res:BlockOnProgStatusB", GroupName = "ProtectionBlocksGroup2", ControlName = "toggleOF2BlockOnProgStatusB", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusB
        {
            get
            {
                return _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled;
            }
            set
            {
                _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled = value;
            }
        }

        [Display(Caption = "res:BlockOnProgStatusC", GroupName = "ProtectionBlocksGroup2", ControlName = "toggleOF2BlockOnProgStatusC", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusC
        {
            get
            {
                return _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled;
            }
            set
            {
                _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled = value;
            }
        }

        [Display(Caption = "res:BlockOnProgStatusD", GroupName = "ProtectionBlocksGroup2", ControlName = "toggleOF2BlockOnProgStatusD", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusD
        {
            get
            {
                return _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled;
            }
            set
            {
                // Last block toggle of OF2; all four sit in ProtectionBlocksGroup2.
                _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled = value;
            }
        }

        #endregion
    }





    /// <summary>
    /// Mirrors the OF2 view model member for member against emax2dProtectionOF, with group and
    /// control names lacking the 2 suffix and with the OF description and curve image.
    /// </summary>
    public class emax2dProtectionOFViewModel : ProtectionViewModel
    {
        #region Members

        /// <summary>
        /// Typed reference to the object also handed to ProtectionViewModel; readonly for the view
        /// model's lifetime.
        /// </summary>
        private readonly emax2dProtectionOF _protection;

        #endregion

        #region Constructors

        public emax2dProtectionOFViewModel(emax2dProtectionOF protection)
            : base(protection)
        {
            _protection = protection;
            // Same localisation rule as OF2: the description string is captured once, here.
            _description = SharedLocals.ProtectionOFDescription;
            _imageName = "Protections.CurveOF";
        }

        #endregion

        #region Public Properties

        /* Abilita la OF */
        [Display(ShowCaption = false, HideSeparator = true, GroupName = "EnabledGroup", ControlName = "toggleProtectionEnabled", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool Enabled
        {
            get
            {
                // EnabledGroup and toggleProtectionEnabled are also used by the OP and OQ view
                // models; within this class each name appears once.
                return _protection.Enabled;
            }
            set
            {
                _protection.Enabled = value;
            }
        }


        /* Soglia di scatto */
        [Display(Name = "ThresholdMaxV219", Caption = "res:ProtectionOFThresholdCaption", Description = "res:ProtectionOFThresholdDescription", Image = "Protections.CurveOF.png", GroupName = "ThresholdGroup", ControlType = typeof(UxTrackBar), ControlName = "trkOFThresholdMaxV219", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Threshold,ThresholdMaxV219", VisibilityManager = "visibilityManager; parameters: Threshold,ThresholdMaxV219")]
        [Display(Name = "ThresholdMinV220", Caption = "res:ProtectionOFThresholdCaption", Description = "res:ProtectionOFThresholdDescription", Image = "Protections.CurveOF.png", GroupName = "ThresholdGroup", ControlType = typeof(UxTrackBar), ControlName = "trkOFThresholdMinV220", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Threshold,ThresholdMinV220", VisibilityManager = "visibilityManager; parameters: Threshold,ThresholdMinV220")]
        public double Threshold
        {
            get
            {
                // Two track bars, Names ThresholdMaxV219 and ThresholdMinV220, share this value;
                // the visibility manager receives the Name to decide which of them appears.
                return _protection.Threshold;
            }
            set
            {
                _protection.Threshold = value;
            }
        }


        /* Definizione del tempo di intervento */
        [Display(Name = "TimeMaxV219", Caption = "res:ProtectionOFTimeCaption", Description = "res:ProtectionOFTimeDescription", Image = "Protections.CurveOF.png", GroupName = "TimeGroup", ControlType = typeof(UxTrackBar), ControlName = "trkOFTimeMaxV219", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Time,TimeMaxV219", VisibilityManager = "visibilityManager; parameters: Time,TimeMaxV219")]
        [Display(Name = "TimeMinV220", Caption = "res:ProtectionOFTimeCaption", Description = "res:ProtectionOFTimeDescription", Image = "Protections.CurveOF.png", GroupName = "TimeGroup", ControlType = typeof(UxTrackBar), ControlName = "trkOFTimeMinV220", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Time,TimeMinV220", VisibilityManager = "visibilityManager; parameters: Time,TimeMinV220")]
        public double Time
        {
            get
            {
                // Same two-control arrangement as Threshold, using TimeMaxV219 and TimeMinV220 in
                // TimeGroup.
                return _protection.Time;
            }
            set
            {
                _protection.Time = value;
            }
        }


        /* Imposta se scattare o solo segnalare in corrispondenza al superamento della soglia di OF */
        [Display(Caption = "res:ProtectionBehaviour", Description = "res:TripEnabledDescription", GroupName = "MainParamsTop", Order = 0, ControlName = "booleanOFTripEnabled", ControlType = typeof(BooleanControl),
                  ControlProperties = "FalseResourceName = Signal; TrueResourceName = Trip",
                  BindToProperty = "Value")]
        public bool TripEnabled
        {
            get
            {
                // True selects the Trip resource label and false the Signal one; Order 0 places it
                // in MainParamsTop.
                return _protection.TripEnabled;
            }
            set
            {
                _protection.TripEnabled = value;
            }
        }


        [Display(Caption = "res:BlockOnProgStatusA", GroupName = "ProtectionBlocksGroup", ControlName = "toggleOFBlockOnProgStatusA", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusA
        {
            get
            {
                // Key lookup into the OF model's own collection; an entry missing under this key
                // is not handled here, so whatever the indexer does then surfaces through this
                // getter.
                return _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled;
            }
            set
            {
                _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled = value;
            }
        }

        [Display(Caption = "res:BlockOnProgStatusB", GroupName = "ProtectionBlocksGroup", ControlName = "toggleOFBlockOnProgStatusB", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusB
        {
            get
            {
                return _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled;
            }
            set
            {
                _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled = value;
            }
        }

        [Display(Caption = "res:BlockOnProgStatusC", GroupName = "ProtectionBlocksGroup", ControlName = "toggleOFBlockOnProgStatusC", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusC
        {
            get
            {
                return _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled;
            }
            set
            {
                _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled = value;
            }
        }

        [Display(Caption = "res:BlockOnProgStatusD", GroupName = "ProtectionBlocksGroup", ControlName = "toggleOFBlockOnProgStatusD", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusD
        {
            get
            {
                return _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled;
            }
            set
            {
                // Last of the four OF block toggles, all in ProtectionBlocksGroup.
                _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled = value;
            }
        }


        #endregion
    }



    /// <summary>
    /// Simpler than OF: Threshold and Time each have a single Display attribute with one track bar,
    /// and the block group adds an out-of-frequency toggle besides statuses A to D.
    /// </summary>
    public class emax2dProtectionOPViewModel : ProtectionViewModel
    {
        #region Members

        /// <summary>
        /// Typed reference to the emax2dProtectionOP object also passed to the base class; the only
        /// state this class adds.
        /// </summary>
        private readonly emax2dProtectionOP _protection;

        #endregion

        #region Constructors

        public emax2dProtectionOPViewModel(emax2dProtectionOP protection)
            : base(protection)
        {
            _protection = protection;
            // Description captured from SharedLocals at construction, like the other view models
            // that set it.
            _description = SharedLocals.ProtectionOPDescription;
            _imageName = "Protections.CurveOP";
        }

        #endregion

        #region Public Properties

        /* Abilita la OP */
        [Display(ShowCaption = false, HideSeparator = true, GroupName = "EnabledGroup", ControlName = "toggleProtectionEnabled", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool Enabled
        {
            get
            {
                // Shares the group and control names of the OF and OQ enable toggles; within this
                // class the names are unique.
                return _protection.Enabled;
            }
            set
            {
                _protection.Enabled = value;
            }
        }


        /* Soglia di scatto */
        [Display(Caption = "res:ProtectionOPThresholdCaption", Description = "res:ProtectionOPThresholdDescription", Image = "Protections.CurveOP.png", GroupName = "ThresholdGroup", ControlType = typeof(UxTrackBar), ControlName = "trkOPThreshold", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Threshold")]
        public double Threshold
        {
            get
            {
                // One attribute means one track bar: controlInitializer gets only Threshold, and
                // no VisibilityManager is named, so the attribute sets no visibility rule for this
                // control.
                return _protection.Threshold;
            }
            set
            {
                _protection.Threshold = value;
            }
        }

        /* Definizione del tempo di intervento */
        [Display(Caption = "res:ProtectionOPTimeCaption", Description = "res:ProtectionOPTimeDescription", Image = "Protections.CurveOP.png", GroupName = "TimeGroup", ControlType = typeof(UxTrackBar), ControlName = "trkOPTime", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Time")]
        public double Time
        {
            get
            {
                // Single track bar trkOPTime, initialized with the parameter Time and with no
                // visibility manager in its attribute.
                return _protection.Time;
            }
            set
            {
                _protection.Time = value;
            }
        }


        /* Imposta se scattare o solo segnalare in corrispondenza al superamento della soglia di OP */
        [Display(Caption = "res:ProtectionBehaviour", Description = "res:TripEnabledDescription", GroupName = "MainParamsTop", Order = 0, ControlName = "booleanOPTripEnabled", ControlType = typeof(BooleanControl),
                  ControlProperties = "FalseResourceName = Signal; TrueResourceName = Trip",
                  BindToProperty = "Value")]
        public bool TripEnabled
        {
            get
            {
                // Value true shows Trip and false shows Signal on the BooleanControl.
                return _protection.TripEnabled;
            }
            set
            {
                _protection.TripEnabled = value;
            }
        }


        [Display(Caption = "res:BlockOnOutOfFrequency", GroupName = "ProtectionBlocksGroup", ControlName = "toggleOPBlockOnOutOfFrequency", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnOutOfFrequency
        {
            get
            {
                // Looks up the "BlockOnOutOfFrequency" entry of the OP model's collection on each
                // read.
                return _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled;
            }
            set
            {
                _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled = value;
            }
        }

        [Display(Caption = "res:BlockOnProgStatusA", GroupName = "ProtectionBlocksGroup", ControlName = "toggleOPBlockOnProgStatusA", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusA
        {
            get
            {
                // Each programmable-status toggle of OP addresses its entry by key, exactly as in
                // the other view models.
                return _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled;
            }
            set
            {
                _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled = value;
            }
        }

        [Display(Caption = "res:BlockOnProgStatusB", GroupName = "ProtectionBlocksGroup", ControlName = "toggleOPBlockOnProgStatusB", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusB
        {
            get
            {
                return _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled;
            }
            set
            {
                _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled = value;
            }
        }

        [Display(Caption = "res:BlockOnProgStatusC", GroupName = "ProtectionBlocksGroup", ControlName = "toggleOPBlockOnProgStatusC", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusC
        {
            get
            {
                return _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled;
            }
            set
            {
                _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled = value;
            }
        }

        [Display(Caption = "res:BlockOnProgStatusD", GroupName = "ProtectionBlocksGroup", ControlName = "toggleOPBlockOnProgStatusD", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusD
        {
            get
            {
                return _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled;
            }
            set
            {
                // Last of the five OP block toggles, all in ProtectionBlocksGroup.
                _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled = value;
            }
        }


        #endregion
    }




    /// <summary>
    /// Same shape as the OP view model, against emax2dProtectionOQ with its own description, curve
    /// image and control names.
    /// </summary>
    public class emax2dProtectionOQViewModel : ProtectionViewModel
    {
        #region Members

        /// <summary>
        /// Typed reference to the emax2dProtectionOQ object also passed to the base class.
        /// </summary>
        private readonly emax2dProtectionOQ _protection;

        #endregion

        #region Constructors

        public emax2dProtectionOQViewModel(emax2dProtectionOQ protection)
            : base(protection)
        {
            _protection = protection;
            // Captured once, so the description does not follow a later change of resource
            // culture.
            _description = SharedLocals.ProtectionOQDescription;
            _imageName = "Protections.CurveOQ";
        }

        #endregion

        #region Public Properties

        /* Abilita la OQ */
        [Display(ShowCaption = false, HideSeparator = true, GroupName = "EnabledGroup", ControlName = "toggleProtectionEnabled", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool Enabled
        {
            get
            {
                // Uses the same group and control names as the OP and OF enable toggles.
                return _protection.Enabled;
            }
            set
            {
                _protection.Enabled = value;
            }
        }


        /* Soglia di scatto */
        [Display(Caption = "res:ProtectionOQThresholdCaption", Description = "res:ProtectionOQThresholdDescription", Image = "Protections.CurveOQ.png", GroupName = "ThresholdGroup", ControlType = typeof(UxTrackBar), ControlName = "trkOQThreshold", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Threshold")]
        public double Threshold
        {
            get
            {
                // Single track bar trkOQThreshold, initialized with the parameter Threshold; no
                // visibility manager is named.
                return _protection.Threshold;
            }
            set
            {
                _protection.Threshold = value;
            }
        }

        /* Definizione del tempo di intervento */
        [Display(Caption = "res:ProtectionOQTimeCaption", Description = "res:ProtectionOQTimeDescription", Image = "Protections.CurveOQ.png", GroupName = "TimeGroup", ControlType = typeof(UxTrackBar), ControlName = "trkOQTime", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Time")]
        public double Time
        {
            get
            {
                // Single track bar trkOQTime, initialized with the parameter Time.
                return _protection.Time;
            }
            set
            {
                _protection.Time = value;
            }
        }


        /* Imposta se scattare o solo segnalare in corrispondenza al superamento della soglia di OQ */
        [Display(Caption = "res:ProtectionBehaviour", Description = "res:TripEnabledDescription", GroupName = "MainParamsTop", Order = 0, ControlName = "booleanOQTripEnabled", ControlType = typeof(BooleanControl),
                  ControlProperties = "FalseResourceName = Signal; TrueResourceName = Trip",
                  BindToProperty = "Value")]
        public bool TripEnabled
        {
            get
            {
                // Value true shows Trip and false shows Signal, in MainParamsTop with Order 0.
                return _protection.TripEnabled;
            }
            set
            {
                _protection.TripEnabled = value;
            }
        }


        [Display(Caption = "res:BlockOnOutOfFrequency", GroupName = "ProtectionBlocksGroup", ControlName = "toggleOQBlockOnOutOfFrequency", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnOutOfFrequency
        {
            get
            {
                // Looks up the "BlockOnOutOfFrequency" entry of the OQ model's own collection on
                // every get and set.
                return _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled;
            }
            set
            {
                _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled = value;
            }
        }

        [Display(Caption = "res:BlockOnProgStatusA", GroupName = "ProtectionBlocksGroup", ControlName = "toggleOQBlockOnProgStatusA", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusA
        {
            get
            {
                // Same keyed pattern as the OP toggles; only the control names carry OQ instead of
                // OP.
                return _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled;
            }
            set
            {
                _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled = value;
            }
        }

        [Display(Caption = "res:BlockOnProgStatusB", GroupName = "ProtectionBlocksGroup", ControlName = "toggleOQBlockOnProgStatusB", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusB
        {
            get
            {
                return _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled;
            }
            set
            {
                _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled = value;
            }
        }

        [Display(Caption = "res:BlockOnProgStatusC", GroupName = "ProtectionBlocksGroup", ControlName = "toggleOQBlockOnProgStatusC", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusC
        {
            get
            {
                return _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled;
            }
            set
            {
                _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled = value;
            }
        }

        [Display(Caption = "res:BlockOnProgStatusD", GroupName = "ProtectionBlocksGroup", ControlName = "toggleOQBlockOnProgStatusD", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusD
        {
            get
            {
                return _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled;
            }
            set
            {
                // Last of the five OQ block toggles, all in ProtectionBlocksGroup.
                _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled = value;
            }
        }


        #endregion
    }

}
