/*
 * Wraps an emax2dProtectionSofV model for a view that is built from attributes. Each property
 * reads and writes the model directly, so the model holds the only copy of every value. The
 * members match the SofV2 view model, but the group names here have no suffix. The enable toggle
 * uses the same group name and control name as the RV view. CurveType is a segmented control whose
 * SelectedIndex is converted to and from the enum. The three curve-dependent thresholds also name
 * a visibilityManager entry. The constructor passes the model to the base class, then sets only
 * the description.
 */
using EkipConnect.Attributes;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
namespace EkipConnect.Modules
{
    public class emax2dProtectionSofVViewModel : ProtectionViewModel
    {
        /// <summary>
        /// Typed reference to the same instance given to the base constructor, which gives direct
        /// access to the SofV members.
        /// </summary>
        private readonly emax2dProtectionSofV _protection;
        public emax2dProtectionSofVViewModel(emax2dProtectionSofV protection) : base(protection)
        {
            _protection = protection;
            // Unlike the RV and SofV2 constructors, this one does not assign _imageName, so that
            // field keeps whatever value the base class gave it.
            _description = SharedLocals.ProtectionSofVDescription;
        }
        /// <summary>
        /// "EnabledGroup" and "toggleProtectionEnabled" are the same names the RV view model uses
        /// for its enable toggle.
        /// </summary>
        [Display(ShowCaption = false, HideSeparator = true, GroupName = "EnabledGroup",
            ControlName = "toggleProtectionEnabled",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool Enabled
        {
            get { return _protection.Enabled; }
            set { _protection.Enabled = value; }
        }
		
        /// <summary>
        /// Parameter key "Threshold" matches the property name. The trackbar binds TopEditValue and
        /// shows the CurveSofV image.
        /// </summary>
        [Display(Caption = "res:ProtectionSofVThresholdCaption",
            Description = "res:ProtectionSofVThresholdDescription",
            Image = "Protections.CurveSofV.png",
            GroupName = "ThresholdGroup",
            ControlType = typeof(UxTrackBar),
            ControlName = "trkSofVThreshold",
            BindToProperty = "TopEditValue",
            ControlInitializer = "controlInitializer; parameters: Threshold")]
        public double Threshold
        {
            get { return _protection.Threshold; }
            set { _protection.Threshold = value; }
        }
        /// <summary>
        /// Placed in ThresholdGroup with Threshold, and uses the same CurveSofV image.
        /// </summary>
        [Display(Caption = "res:ProtectionSofVTimeCaption",
            Description = "res:ProtectionSofVTimeDescription",
            Image = "Protections.CurveSofV.png",
            GroupName = "ThresholdGroup",
            ControlType = typeof(UxTrackBar),
            ControlName = "trkSofVTime",
            BindToProperty = "TopEditValue",
            ControlInitializer = "controlInitializer; parameters: Time")]
        public double Time
        {
            get { return _protection.Time; }
            set { _protection.Time = value; }
        }
        /// <summary>
        /// BooleanControl maps false to Signal and true to Trip. Only this property sets Order,
        /// here 0 within MainParamsTop.
        /// </summary>
        [Display(Caption = "res:ProtectionBehaviour",
            Description = "res:TripEnabledDescription",
            GroupName = "MainParamsTop",
            Order = 0,
            ControlName = "booleanSofVTripEnabled",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = Signal; TrueResourceName = Trip",
            BindToProperty = "Value")]
        public bool TripEnabled
        {
            get { return _protection.TripEnabled; }
            set { _protection.TripEnabled = value; }
        }
        /// <summary>
        /// Enum2Int and Int2Enum convert between SelectedIndex and SofVCurveType, so the segment
        /// order must match the enum's declared order. For example, segment index 1 parses to the
        /// member whose integer value is 1.
        /// </summary>
        [Display(Caption = "res:CurveType",
            Description = "res:ProtectionSofVCurveTypeDescription",
            GroupName = "ThresholdGroup",
            ControlType = typeof(SegmentedControl), 
            ControlName = "segmentedCurveType",
            ControlInitializer = "controlInitializer; parameters: CurveType")]
        [Bind(ControlName = "segmentedCurveType", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public SofVCurveType CurveType
        {
            get { return _protection.CurveType; }
            set { _protection.CurveType = value; }
        }
        /// <summary>
        /// Carries a VisibilityManager entry keyed "ThresholdUlStep", the same pattern used by the
        /// two linear thresholds. It shows the SofV_Step image.
        /// </summary>
        [Display(Caption = "res:ProtectionSofVThresholdUlStepCaption",
            Description = "res:ProtectionSofVStepThresholdDescription",
            Image = "Protections.SofV_Step.png",
            GroupName = "ThresholdGroup",
            ControlType = typeof(UxTrackBar),
            ControlName = "trkSofVThresholdUlStep",
            BindToProperty = "TopEditValue",
            ControlInitializer = "controlInitializer; parameters: ThresholdUlStep",
            VisibilityManager = "visibilityManager; parameters: ThresholdUlStep")]
        public double ThresholdUlStep
        {
            get { return _protection.ThresholdUlStep; }
            set { _protection.ThresholdUlStep = value; }
        }
        /// <summary>
        /// Shares its description key and the SofV_Linear image with ThresholdUhLinear, and has its
        /// own visibilityManager key.
        /// </summary>
        [Display(Caption = "res:ProtectionSofVThresholdUlLinearCaption",
            Description = "res:ProtectionSofVLinearThresholdDescription",
            Image = "Protections.SofV_Linear.png",
            GroupName = "ThresholdGroup",
            ControlType = typeof(UxTrackBar),
            ControlName = "trkSofVThresholdUlLinear",
            BindToProperty = "TopEditValue",
            ControlInitializer = "controlInitializer; parameters: ThresholdUlLinear",
            VisibilityManager = "visibilityManager; parameters: ThresholdUlLinear")]
        public double ThresholdUlLinear
        {
            get { return _protection.ThresholdUlLinear; }
            set { _protection.ThresholdUlLinear = value; }
        }
        /// <summary>
        /// Pairs with ThresholdUlLinear. Only the caption key, the control name and the parameter
        /// key differ between the two.
        /// </summary>
        [Display(Caption = "res:ProtectionSofVThresholdUhLinearCaption",
            Description = "res:ProtectionSofVLinearThresholdDescription",
            Image = "Protections.SofV_Linear.png",
            GroupName = "ThresholdGroup",
            ControlType = typeof(UxTrackBar),
            ControlName = "trkSofVThresholdUhLinear",
            BindToProperty = "TopEditValue",
            ControlInitializer = "controlInitializer; parameters: ThresholdUhLinear",
            VisibilityManager = "visibilityManager; parameters: ThresholdUhLinear")]
        public double ThresholdUhLinear
        {
            get { return _protection.ThresholdUhLinear; }
            set { _protection.ThresholdUhLinear = value; }
        }
        /// <summary>
        /// Has no Image and no VisibilityManager entry, so no visibility rule is named for this
        /// trackbar.
        /// </summary>
        [Display(Caption = "res:ProtectionSofVKsThresholdCaption",
            Description = "res:ProtectionSofVKsThresholdDescription",
            GroupName = "ThresholdGroup",
            ControlType = typeof(UxTrackBar),
            ControlName = "trkSofVKsThreshold",
            BindToProperty = "TopEditValue",
            ControlInitializer = "controlInitializer; parameters: KsThreshold")]
        public double KsThreshold
        {
            get { return _protection.KsThreshold; }
            set { _protection.KsThreshold = value; }
        }
        /// <summary>
        /// Indexes BlockOnStatusCollection by a string equal to the property name. Both accessors
        /// repeat the lookup on every call, so an entry must exist under this exact key.
        /// </summary>
        [Display(Caption = "res:BlockOnOutOfFrequency", GroupName = "ProtectionBlocksGroup",
            ControlName = "toggleSofVBlockOnOutOfFrequency",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool BlockOnOutOfFrequency
        {
            get { return _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled = value; }
        }
        /// <summary>
        /// Keyed lookup on "BlockOnProgStatusA" in ProtectionBlocksGroup.
        /// </summary>
        [Display(Caption = "res:BlockOnProgStatusA", GroupName = "ProtectionBlocksGroup",
            ControlName = "toggleSofVBlockOnProgStatusA",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool BlockOnProgStatusA
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled = value; }
        }
        /// <summary>
        /// Keyed lookup on "BlockOnProgStatusB". The control name uses the toggleSofV prefix.
        /// </summary>
        [Display(Caption = "res:BlockOnProgStatusB", GroupName = "ProtectionBlocksGroup",
            ControlName = "toggleSofVBlockOnProgStatusB",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool BlockOnProgStatusB
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled = value; }
        }
        /// <summary>
        /// Keyed lookup on "BlockOnProgStatusC". The key must match the collection entry exactly.
        /// </summary>
        [Display(Caption = "res:BlockOnProgStatusC", GroupName = "ProtectionBlocksGroup",
            ControlName = "toggleSofVBlockOnProgStatusC",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool BlockOnProgStatusC
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled = value; }
        }
        /// <summary>
        /// Keyed lookup on "BlockOnProgStatusD", the last block toggle in this view.
        /// </summary>
        [Display(Caption = "res:BlockOnProgStatusD", GroupName = "ProtectionBlocksGroup",
            ControlName = "toggleSofVBlockOnProgStatusD",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool BlockOnProgStatusD
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled = value; }
        }
    }
}
