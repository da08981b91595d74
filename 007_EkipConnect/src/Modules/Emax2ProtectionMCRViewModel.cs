/*
 * Presents the MCR protection model to the editing UI through properties that read and write the
 * model directly. The settings are an on/off switch, one threshold and one time, five status-block
 * toggles and two zone selectivity settings. The block toggles look up entries in the model's
 * BlockOnStatusCollection by string key. The zone selectivity settings go through the model's
 * ZoneSelectivity object and are shown or hidden by a separately named selectivity visibility
 * handler. Nothing is cached or validated here.
 */
using EkipConnect.Attributes;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Has single threshold and time controls with no curve variants, and no curve type, trip or
    /// prealarm settings.
    /// </summary>
    public class emax2ProtectionMCRViewModel : ProtectionViewModel
    {
        /// <summary>
        /// Same object as the one given to the base, typed concretely for BlockOnStatusCollection
        /// and ZoneSelectivity access.
        /// </summary>
        private readonly EkipConnect.Models.emax2ProtectionMCR _protection;


        /// <summary>
        /// The base constructor runs before the model is stored and the inherited description and
        /// image key are set.
        /// </summary>
        public emax2ProtectionMCRViewModel(EkipConnect.Models.emax2ProtectionMCR protection) : base(protection)
        {
            _protection = protection;
            _description = SharedLocals.ProtectionMCRDescription;
            _imageName = "Protections.CurveMCR";
        }

        /// <summary>
        /// Toggle in EnabledGroup without a caption or separator, bound to the model's Enabled
        /// flag.
        /// </summary>
        [Display(ShowCaption = false, HideSeparator = true, GroupName = "EnabledGroup", ControlName = "toggleProtectionEnabled", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool Enabled
        {
            get { return _protection.Enabled; }
            set { _protection.Enabled = value; }
        }

        /// <summary>
        /// A single trackbar with no visibility handler. Its initializer receives only the name
        /// Threshold.
        /// </summary>
        [Display(Caption = "res:ProtectionMCRThresholdCaption", Description = "res:ProtectionMCRThresholdDescription", Image = "Protections.CurveMCR.png", GroupName = "ThresholdGroup", ControlType = typeof(UxTrackBar), ControlName = "trkThreshold", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Threshold")]
        public double Threshold
        {
            get { return _protection.Threshold; }
            set { _protection.Threshold = value; }
        }

        /// <summary>
        /// Same single-control pattern as Threshold, on the model's Time.
        /// </summary>
        [Display(Caption = "res:ProtectionMCRTimeCaption", Description = "res:ProtectionMCRTimeDescription", Image = "Protections.CurveMCR.png", GroupName = "TimeGroup", ControlType = typeof(UxTrackBar), ControlName = "trkTime", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Time")]
        public double Time
        {
            get { return _protection.Time; }
            set { _protection.Time = value; }
        }

        /// <summary>
        /// Unlike the Gext view model, there is no BlockOnStartup toggle. Each toggle here looks up
        /// its entry by a key literal repeated in its getter and setter, which must match an entry
        /// the model holds.
        /// </summary>
        [Display(Caption = "res:BlockOnOutOfFrequency", GroupName = "ProtectionBlocksGroup", ControlName = "toggleBlockOnOutOfFrequency", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnOutOfFrequency
        {
            get { return _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled = value; }
        }

        /// <summary>
        /// Programmable-status blocks A to D differ only in key, caption and control name.
        /// </summary>
        [Display(Caption = "res:BlockOnProgStatusA", GroupName = "ProtectionBlocksGroup", ControlName = "toggleBlockOnProgStatusA", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusA
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled = value; }
        }

        [Display(Caption = "res:BlockOnProgStatusB", GroupName = "ProtectionBlocksGroup", ControlName = "toggleBlockOnProgStatusB", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusB
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled = value; }
        }

        [Display(Caption = "res:BlockOnProgStatusC", GroupName = "ProtectionBlocksGroup", ControlName = "toggleBlockOnProgStatusC", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusC
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled = value; }
        }

        /// <summary>
        /// Last block toggle. The same key string appears in both accessors, and they must stay
        /// equal.
        /// </summary>
        [Display(Caption = "res:BlockOnProgStatusD", GroupName = "ProtectionBlocksGroup", ControlName = "toggleBlockOnProgStatusD", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusD
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled = value; }
        }

        /// <summary>
        /// Zone selectivity here has only Enabled and Type, with no Time. Both pass the
        /// ZoneSelectivity member name to selectivityVisibilityManager.
        /// </summary>
        [Display(Caption = "res:ZoneSelectivityEnabled", GroupName = "ZoneSelectivityGroup", ControlName = "toggleZoneSelectivityEnabled", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue", VisibilityManager = "selectivityVisibilityManager; parameters: Enabled")]
        public bool ZoneSelectivityEnabled
        {
            get { return _protection.ZoneSelectivity.Enabled; }
            set { _protection.ZoneSelectivity.Enabled = value; }
        }

        /// <summary>
        /// The Bind attribute ties the segmented control's SelectedIndex to the enum through the
        /// Enum2Int and Int2Enum converters, since the Display attribute names no BindToProperty.
        /// </summary>
        [Display(Caption = "res:ZoneSelectivityType", GroupName = "ZoneSelectivityGroup", ControlName = "segmentedZoneSelectivityType", ControlType = typeof(SegmentedControl), ControlInitializer = "selectivityInitializer; parameters:Type", VisibilityManager = "selectivityVisibilityManager; parameters: Type")]
        [Bind(ControlName = "segmentedZoneSelectivityType", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public ZoneSelectivityType ZoneSelectivityType
        {
            get { return _protection.ZoneSelectivity.Type; }
            set { _protection.ZoneSelectivity.Type = value; }
        }

    }

}
