/*
 * Wraps an emax2dProtectionSofV2 model for a view that is built from attributes. It has the same
 * members as the SofV view model, but every group name carries a "2" and every control name
 * carries "SofV2". Properties forward their reads and writes to the model and store nothing
 * themselves. CurveType is a segmented control bound through SelectedIndex with enum and integer
 * converters. The three curve-dependent thresholds also name a visibilityManager entry keyed by
 * the property name. The constructor passes the model to the base class, then sets the inherited
 * description and image name.
 */
using EkipConnect.Attributes;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
namespace EkipConnect.Modules
{
    public class emax2dProtectionSofV2ViewModel : ProtectionViewModel
    {
        /// <summary>
        /// Typed reference to the object also given to the base constructor, so the properties can
        /// reach the SofV2 members directly.
        /// </summary>
        private readonly emax2dProtectionSofV2 _protection;
        public emax2dProtectionSofV2ViewModel(emax2dProtectionSofV2 protection) : base(protection) {
            _protection = protection;
            // Runs after the base constructor, so these values replace whatever that constructor
            // left in the inherited fields.
            _description = SharedLocals.ProtectionSofV2Description;
            _imageName = "Protections.CurveSofV2";
        }

        /// <summary>
        /// Uses EnabledGroup2 and its own control name, "toggleSofV2Enabled". The RV and SofV views
        /// instead share "toggleProtectionEnabled".
        /// </summary>
        [Display(ShowCaption = false, HideSeparator = true, GroupName = "EnabledGroup2",
            ControlName = "toggleSofV2Enabled",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool Enabled
        {
            get { return _protection.Enabled; }
            set { _protection.Enabled = value; }
        }
        /// <summary>
        /// Parameter key "Threshold" matches the property name. The trackbar binds TopEditValue and
        /// shows the CurveSofV2 image.
        /// </summary>
        [Display(Caption = "res:ProtectionSofV2ThresholdCaption",
            Description = "res:ProtectionSofV2ThresholdDescription",
            Image = "Protections.CurveSofV2.png",
            GroupName = "ThresholdGroup2",
            ControlType = typeof(UxTrackBar),
            ControlName = "trkSofV2Threshold",
            BindToProperty = "TopEditValue",
            ControlInitializer = "controlInitializer; parameters: Threshold")]
        public double Threshold
        {
            get { return _protection.Threshold; }
            set { _protection.Threshold = value; }
        }
        /// <summary>
        /// Placed in ThresholdGroup2 next to Threshold, whereas the RV view puts its Time in a
        /// separate TimeGroup.
        /// </summary>
        [Display(Caption = "res:ProtectionSofV2TimeCaption",
            Description = "res:ProtectionSofV2TimeDescription",
            Image = "Protections.CurveSofV2.png",
            GroupName = "ThresholdGroup2",
            ControlType = typeof(UxTrackBar),
            ControlName = "trkSofV2Time",
            BindToProperty = "TopEditValue",
            ControlInitializer = "controlInitializer; parameters: Time")]
        public double Time
        {
            get { return _protection.Time; }
            set { _protection.Time = value; }
        }
        /// <summary>
        /// false shows the Signal resource and true shows Trip. This is the only property here with
        /// Order set, which places it first within MainParamsTop2.
        /// </summary>
        [Display(Caption = "res:ProtectionBehaviour",
            Description = "res:TripEnabledDescription",
            GroupName = "MainParamsTop2",
            Order = 0,
            ControlName = "booleanSofV2TripEnabled",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = Signal; TrueResourceName = Trip",
            BindToProperty = "Value")]
        public bool TripEnabled
        {
            get { return _protection.TripEnabled; }
            set { _protection.TripEnabled = value; }
        }
        /// <summary>
        /// SelectedIndex passes through Enum2Int and Int2Enum, so the segment order must follow the
        /// declared order of SofVCurveType. For example, index 0 parses to the enum member whose
        /// integer value is 0. The description key is the SofV one, not a SofV2 key.
        /// </summary>
        [Display(Caption = "res:CurveType",
            Description = "res:ProtectionSofVCurveTypeDescription",
            GroupName = "ThresholdGroup2",
            ControlType = typeof(SegmentedControl), 
            ControlName = "segmentedSofV2CurveType",
            ControlInitializer = "controlInitializer; parameters: CurveType")]
        [Bind(ControlName = "segmentedSofV2CurveType", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public SofVCurveType CurveType
        {
            get { return _protection.CurveType; }
            set { _protection.CurveType = value; }
        }
        /// <summary>
        /// One of three trackbars that carry a VisibilityManager entry. Each entry's key is the
        /// property name. This one uses the Step image.
        /// </summary>
        [Display(Caption = "res:ProtectionSofV2ThresholdUlStepCaption",
            Description = "res:ProtectionSofV2StepThresholdDescription",
            Image = "Protections.SofV2_Step.png",
            GroupName = "ThresholdGroup2",
            ControlType = typeof(UxTrackBar),
            ControlName = "trkSofV2ThresholdUlStep",
            BindToProperty = "TopEditValue",
            ControlInitializer = "controlInitializer; parameters: ThresholdUlStep",
            VisibilityManager = "visibilityManager; parameters: ThresholdUlStep")]
        public double ThresholdUlStep
        {
            get { return _protection.ThresholdUlStep; }
            set { _protection.ThresholdUlStep = value; }
        }
        /// <summary>
        /// Shares its description key and the SofV2_Linear image with ThresholdUhLinear. Only its
        /// caption key and control name differ.
        /// </summary>
        [Display(Caption = "res:ProtectionSofV2ThresholdUlLinearCaption",
            Description = "res:ProtectionSofV2LinearThresholdDescription",
            Image = "Protections.SofV2_Linear.png",
            GroupName = "ThresholdGroup2",
            ControlType = typeof(UxTrackBar),
            ControlName = "trkSofV2ThresholdUlLinear",
            BindToProperty = "TopEditValue",
            ControlInitializer = "controlInitializer; parameters: ThresholdUlLinear",
            VisibilityManager = "visibilityManager; parameters: ThresholdUlLinear")]
        public double ThresholdUlLinear
        {
            get { return _protection.ThresholdUlLinear; }
            set { _protection.ThresholdUlLinear = value; }
        }
        /// <summary>
        /// Pairs with ThresholdUlLinear. Both name the linear image and the same description, and
        /// each has its own visibilityManager key.
        /// </summary>
        [Display(Caption = "res:ProtectionSofV2ThresholdUhLinearCaption",
            Description = "res:ProtectionSofV2LinearThresholdDescription",
            Image = "Protections.SofV2_Linear.png",
            GroupName = "ThresholdGroup2",
            ControlType = typeof(UxTrackBar),
            ControlName = "trkSofV2ThresholdUhLinear",
            BindToProperty = "TopEditValue",
            ControlInitializer = "controlInitializer; parameters: ThresholdUhLinear",
            VisibilityManager = "visibilityManager; parameters: ThresholdUhLinear")]
        public double ThresholdUhLinear
        {
            get { return _protection.ThresholdUhLinear; }
            set { _protection.ThresholdUhLinear = value; }
        }
        /// <summary>
        /// Has no image and no VisibilityManager entry, unlike the three thresholds above it, so no
        /// visibility rule is named for this control.
        /// </summary>
        [Display(Caption = "res:ProtectionSofV2KsThresholdCaption",
            Description = "res:ProtectionSofV2KsThresholdDescription",
            GroupName = "ThresholdGroup2",
            ControlType = typeof(UxTrackBar),
            ControlName = "trkSofV2KsThreshold",
            BindToProperty = "TopEditValue",
            ControlInitializer = "controlInitializer; parameters: KsThreshold")]
        public double KsThreshold
        {
            get { return _protection.KsThreshold; }
            set { _protection.KsThreshold = value; }
        }
		/// <summary>
		/// Each block toggle indexes BlockOnStatusCollection with a string equal to its own
		/// property name. Both accessors look the key up on every call, so the entry must exist for
		/// as long as the view is bound.
		/// </summary>
		[Display(Caption = "res:BlockOnOutOfFrequency", GroupName = "ProtectionBlocksGroup2",
            ControlName = "toggleSofV2BlockOnOutOfFrequency",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool BlockOnOutOfFrequency
        {
            get { return _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled = value; }
        }
        /// <summary>
        /// Keyed lookup on "BlockOnProgStatusA" in ProtectionBlocksGroup2.
        /// </summary>
        [Display(Caption = "res:BlockOnProgStatusA", GroupName = "ProtectionBlocksGroup2",
            ControlName = "toggleSofV2BlockOnProgStatusA",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool BlockOnProgStatusA
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled = value; }
        }
        /// <summary>
        /// Keyed lookup on "BlockOnProgStatusB". The control name follows the toggleSofV2 prefix.
        /// </summary>
        [Display(Caption = "res:BlockOnProgStatusB", GroupName = "ProtectionBlocksGroup2",
            ControlName = "toggleSofV2BlockOnProgStatusB",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool BlockOnProgStatusB
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled = value; }
        }
        /// <summary>
        /// Keyed lookup on "BlockOnProgStatusC". The key string must match the collection entry
        /// exactly.
        /// </summary>
        [Display(Caption = "res:BlockOnProgStatusC", GroupName = "ProtectionBlocksGroup2",
            ControlName = "toggleSofV2BlockOnProgStatusC",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool BlockOnProgStatusC
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled = value; }
        }
        /// <summary>
        /// Keyed lookup on "BlockOnProgStatusD", the last of the five block toggles in this class.
        /// </summary>
        [Display(Caption = "res:BlockOnProgStatusD", GroupName = "ProtectionBlocksGroup2",
            ControlName = "toggleSofV2BlockOnProgStatusD",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool BlockOnProgStatusD
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled = value; }
        }
    }
}
