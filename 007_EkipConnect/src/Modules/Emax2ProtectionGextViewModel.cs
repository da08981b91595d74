/*
 * Presents the settings of one extended G protection model to the editing UI through properties
 * whose getters and setters pass straight through to the model. Besides the main settings, it
 * reaches into three parts of the model: the StartupBehaviour object, the ZoneSelectivity object
 * and BlockOnStatusCollection, which is looked up by string key. Nothing is cached, so each read
 * shows the model as it is at that moment, and each write lands in the model immediately. The
 * Display and Bind attributes only describe which control, group and control property each value
 * is tied to, and which named handlers initialize or show that control.
 */
using EkipConnect.Attributes;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Has the same main settings as the G view model, minus its curve-type and time warning
    /// resources. It adds startup, zone selectivity and protection block settings.
    /// </summary>
    public class emax2ProtectionGextViewModel : ProtectionViewModel
    {

        /// <summary>
        /// Same object as the one given to the base. It is typed concretely so the properties can
        /// reach StartupBehaviour, ZoneSelectivity and BlockOnStatusCollection.
        /// </summary>
        private readonly EkipConnect.Models.emax2ProtectionGext _protection;


        /// <summary>
        /// The base constructor runs before the model is stored and the inherited description and
        /// image key are set. No null check is made on the model.
        /// </summary>
        public emax2ProtectionGextViewModel(EkipConnect.Models.emax2ProtectionGext protection)
            : base(protection)
        {
            _protection = protection;
            // Description and image key come from the Gext resources rather than the G ones,
            // matching the CurveGext images named in the attributes.
            _description = SharedLocals.ProtectionGextDescription;
            _imageName = "Protections.CurveGext";
        }

        /// <summary>
        /// Plain toggle in EnabledGroup with no caption or separator, tied directly to the model's
        /// Enabled flag.
        /// </summary>
        [Display(ShowCaption = false, HideSeparator = true, GroupName = "EnabledGroup", ControlName = "toggleProtectionEnabled", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool Enabled
        {
            get { return _protection.Enabled; }
            set { _protection.Enabled = value; }
        }

        /// <summary>
        /// Same combo box, group, order and handler parameters as the G curve type. It uses the
        /// Gext description and declares no warning resource.
        /// </summary>
        [Display(Caption = "res:CurveType", Description = "res:ProtectionGextCurveTypeDescription", Image = "Protections.CurveGext.png", GroupName = "MainParamsTop", Order = 1, ControlType = typeof(DevExpress.XtraEditors.ImageComboBoxEdit), ControlName = "cmbCurveType", BindToProperty = "EditValue", ControlInitializer = "controlInitializer; parameters: CurveType", VisibilityManager = "visibilityManager; parameters: CurveType")]
        public GCurveType CurveType
        {
            get { return _protection.CurveType; }
            set { _protection.CurveType = value; }
        }

        /// <summary>
        /// Two trackbar variants share this one value. The handlers receive the property name and
        /// the variant name and can tell the two apart only by the variant name.
        /// </summary>
        [Display(Name = "ThresholdTConst", Caption = "res:ProtectionGextThresholdCaptionTConst", Description = "res:ProtectionGextThresholdDescription", Image = "Protections.CurveGext.png", GroupName = "ThresholdGroup", ControlType = typeof(UxTrackBar), ControlName = "trkThresholdTConst", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Threshold,ThresholdTConst", VisibilityManager = "visibilityManager; parameters: Threshold,ThresholdTConst")]
        [Display(Name = "ThresholdI2tConst", Caption = "res:ProtectionGextThresholdCaptionI2tConst", Description = "res:ProtectionGextThresholdDescription", Image = "Protections.CurveGext.png", GroupName = "ThresholdGroup", ControlType = typeof(UxTrackBar), ControlName = "trkThresholdI2tConst", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Threshold,ThresholdI2tConst", VisibilityManager = "visibilityManager; parameters: Threshold,ThresholdI2tConst")]
        public double Threshold
        {
            get { return _protection.Threshold; }
            set { _protection.Threshold = value; }
        }

        /// <summary>
        /// Four variants, TConst and I2tConst each paired with UL and IEC, all write the same model
        /// Time. The variant names passed to the handlers are the only difference between them
        /// apart from caption and control name.
        /// </summary>
        [Display(Name = "TimeTConstUL", Caption = "res:ProtectionGextTimeCaptionTConstUL", Description = "res:ProtectionGextTimeDescription", Image = "Protections.CurveGext.png", GroupName = "TimeGroup", ControlType = typeof(UxTrackBar), ControlName = "trkTimeTConstUL", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Time,TimeTConstUL", VisibilityManager = "visibilityManager; parameters: Time,TimeTConstUL")]
        [Display(Name = "TimeTConstIEC", Caption = "res:ProtectionGextTimeCaptionTConstIEC", Description = "res:ProtectionGextTimeDescription", Image = "Protections.CurveGext.png", GroupName = "TimeGroup", ControlType = typeof(UxTrackBar), ControlName = "trkTimeTConstIEC", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Time,TimeTConstIEC", VisibilityManager = "visibilityManager; parameters: Time,TimeTConstIEC")]
        [Display(Name = "TimeI2tConstUL", Caption = "res:ProtectionGextTimeCaptionI2tConstUL", Description = "res:ProtectionGextTimeDescription", Image = "Protections.CurveGext.png", GroupName = "TimeGroup", ControlType = typeof(UxTrackBar), ControlName = "trkTimeI2tConstUL", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Time,TimeI2tConstUL", VisibilityManager = "visibilityManager; parameters: Time,TimeI2tConstUL")]
        [Display(Name = "TimeI2tConstIEC", Caption = "res:ProtectionGextTimeCaptionI2tConstIEC", Description = "res:ProtectionGextTimeDescription", Image = "Protections.CurveGext.png", GroupName = "TimeGroup", ControlType = typeof(UxTrackBar), ControlName = "trkTimeI2tConstIEC", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Time,TimeI2tConstIEC", VisibilityManager = "visibilityManager; parameters: Time,TimeI2tConstIEC")]
        public double Time
        {
            get { return _protection.Time; }
            set { _protection.Time = value; }
        }

        /// <summary>
        /// False and true are labelled by the Signal and Trip resources. Order 0 is the lowest in
        /// MainParamsTop.
        /// </summary>
        [Display(Caption = "res:ProtectionBehaviour", Description = "res:TripEnabledDescription", GroupName = "MainParamsTop", Order = 0,
            ControlName = "booleanTripEnabled", ControlType = typeof(BooleanControl), ControlProperties = "FalseResourceName = Signal; TrueResourceName = Trip", BindToProperty = "Value")]
        public bool TripEnabled
        {
            get { return _protection.TripEnabled; }
            set { _protection.TripEnabled = value; }
        }

        /// <summary>
        /// Has no visibility handler, and its initializer receives only the property name.
        /// </summary>
        [Display(Caption = "res:PrealarmThreshold", Description = "res:ProtectionGextPrealarmDescription", GroupName = "MainParamsTop", Order = 2,
            ControlType = typeof(UxTrackBar), ControlName = "trkPrealarmThreshold", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: PrealarmThreshold")]
        public double PrealarmThreshold
        {
            get { return _protection.PrealarmThreshold; }
            set { _protection.PrealarmThreshold = value; }
        }

        /// <summary>
        /// This property and the next two go through _protection.StartupBehaviour on every access.
        /// The model must therefore hold a StartupBehaviour object whenever the UI reads or writes
        /// them.
        /// </summary>
        [Display(Caption = "res:StartupEnabled", GroupName = "StartupBehaviourGroup", ControlName = "toggleStartupEnabled", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool StartupEnabled
        {
            get { return _protection.StartupBehaviour.Enabled; }
            set { _protection.StartupBehaviour.Enabled = value; }
        }

        /// <summary>
        /// Uses startupInitializer rather than controlInitializer and passes Threshold, the member
        /// name on StartupBehaviour, rather than this property's own name.
        /// </summary>
        [Display(Caption = "res:StartupThreshold", GroupName = "StartupBehaviourGroup", ControlName = "trkStartupThreshold", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "startupInitializer; parameters:Threshold")]
        public double StartupThreshold
        {
            get { return _protection.StartupBehaviour.Threshold; }
            set { _protection.StartupBehaviour.Threshold = value; }
        }

        /// <summary>
        /// Follows the same pattern with the parameter Time. None of the three startup properties
        /// declares a VisibilityManager.
        /// </summary>
        [Display(Caption = "res:StartupTime", GroupName = "StartupBehaviourGroup", ControlName = "trkStartupTime", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "startupInitializer; parameters:Time")]
        public double StartupTime
        {
            get { return _protection.StartupBehaviour.Time; }
            set { _protection.StartupBehaviour.Time = value; }
        }

        /// <summary>
        /// The zone selectivity properties follow the startup pattern, but on the model's
        /// ZoneSelectivity object, which must likewise be present on every access.
        /// </summary>
        [Display(Caption = "res:ZoneSelectivityEnabled", GroupName = "ZoneSelectivityGroup", ControlName = "toggleZoneSelectivityEnabled", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool ZoneSelectivityEnabled
        {
            get { return _protection.ZoneSelectivity.Enabled; }
            set { _protection.ZoneSelectivity.Enabled = value; }
        }

        /// <summary>
        /// This Display attribute has no BindToProperty. The separate Bind attribute ties the
        /// segmented control's SelectedIndex to this enum, converting through the converters named
        /// Enum2Int and Int2Enum.
        /// </summary>
        [Display(Caption = "res:ZoneSelectivityType", GroupName = "ZoneSelectivityGroup", ControlName = "segmentedZoneSelectivityType", ControlType = typeof(SegmentedControl), ControlInitializer = "selectivityInitializer; parameters:Type")]
        [Bind(ControlName = "segmentedZoneSelectivityType", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public ZoneSelectivityType ZoneSelectivityType
        {
            get { return _protection.ZoneSelectivity.Type; }
            set { _protection.ZoneSelectivity.Type = value; }
        }

        /// <summary>
        /// Its initializer is selectivityInitializer with the member name Time, matching the Type
        /// parameter used just above.
        /// </summary>
        [Display(Caption = "res:ZoneSelectivityTime", GroupName = "ZoneSelectivityGroup", ControlName = "trkZoneSelectivityTime", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "selectivityInitializer; parameters:Time")]
        public double ZoneSelectivityTime
        {
            get { return _protection.ZoneSelectivity.Time; }
            set { _protection.ZoneSelectivity.Time = value; }
        }

        /// <summary>
        /// Each block toggle looks up its entry in BlockOnStatusCollection by a string key written
        /// out in both the getter and the setter. The key is a separate literal from the property
        /// name, so renaming the property leaves the key unchanged. The key must match an entry the
        /// model holds.
        /// </summary>
        [Display(Caption = "res:BlockOnStartup", GroupName = "ProtectionBlocksGroup", ControlName = "toggleBlockOnStartup", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnStartup
        {
            get { return _protection.BlockOnStatusCollection["BlockOnStartup"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnStartup"].Enabled = value; }
        }

        /// <summary>
        /// Same lookup with the out-of-frequency key. Like every block toggle here, it has no
        /// initializer or visibility handler.
        /// </summary>
        [Display(Caption = "res:BlockOnOutOfFrequency", GroupName = "ProtectionBlocksGroup", ControlName = "toggleBlockOnOutOfFrequency", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnOutOfFrequency
        {
            get { return _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled = value; }
        }

        /// <summary>
        /// The four programmable-status blocks A to D differ only in key, caption and control name.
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
        /// Last block toggle. Its getter and setter must keep the same key string, or reads and
        /// writes would reach different entries.
        /// </summary>
        [Display(Caption = "res:BlockOnProgStatusD", GroupName = "ProtectionBlocksGroup", ControlName = "toggleBlockOnProgStatusD", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusD
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled = value; }
        }
       

    }

}
