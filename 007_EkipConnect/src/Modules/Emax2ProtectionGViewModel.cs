/*
 * Presents the settings of one G protection model to the editing UI as plain properties. Each
 * getter and setter reads or writes the matching member of the wrapped model at once, with no
 * check, conversion or caching, so the model object holds all the state. The Display attributes on
 * each property give the control type, control name, group, caption resources and the control
 * property to bind. Where a property carries several Display attributes, each one declares a
 * separately named control over the same single value.
 */
using EkipConnect.Attributes;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Passes the model to the ProtectionViewModel base and also keeps it under its concrete type.
    /// </summary>
    public class emax2ProtectionGViewModel : ProtectionViewModel
    {

        /// <summary>
        /// Same object as the one handed to the base constructor. It is kept with its concrete
        /// model type so the properties below can reach its G members, and it is never reassigned
        /// after construction.
        /// </summary>
        private readonly EkipConnect.Models.emax2ProtectionG _protection;


        /// <summary>
        /// The base constructor runs first. Only then are the model stored and the inherited
        /// description and image key set. Nothing here checks the model for null, so a null model
        /// would only fail on the first property access.
        /// </summary>
        public emax2ProtectionGViewModel(EkipConnect.Models.emax2ProtectionG protection)
            : base(protection)
        {
            _protection = protection;
            _description = SharedLocals.ProtectionGDescription;
            // The image key matches the stem of the Protections.CurveG.png file named in the
            // attributes below.
            _imageName = "Protections.CurveG";
        }

        /// <summary>
        /// Shown with no caption or separator in its own EnabledGroup. The toggle's EditValue is
        /// what is tied to the model's Enabled flag.
        /// </summary>
        [Display(ShowCaption = false, HideSeparator = true, GroupName = "EnabledGroup", ControlName = "toggleProtectionEnabled", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool Enabled
        {
            get { return _protection.Enabled; }
            set { _protection.Enabled = value; }
        }

        /// <summary>
        /// Passes its own name, CurveType, to both the control initializer and the visibility
        /// handler named here. What those handlers do with the curve choice is decided outside this
        /// class.
        /// </summary>
        [Display(Caption = "res:CurveType", Description = "res:ProtectionGCurveTypeDescription", Warning = "res:ProtectionGCurveTypeWarning", Image = "Protections.CurveG.png", GroupName = "MainParamsTop", Order = 1, ControlType = typeof(DevExpress.XtraEditors.ImageComboBoxEdit), ControlName = "cmbCurveType", BindToProperty = "EditValue", ControlInitializer = "controlInitializer; parameters: CurveType", VisibilityManager = "visibilityManager; parameters: CurveType")]
        public GCurveType CurveType
        {
            get { return _protection.CurveType; }
            set { _protection.CurveType = value; }
        }

        /// <summary>
        /// Two trackbars, ThresholdTConst and ThresholdI2tConst, are declared over this one value.
        /// Each passes the property name plus its own variant name, and that second name is the
        /// only thing that tells the two apart for the handlers. Moving either trackbar writes the
        /// same model Threshold.
        /// </summary>
        [Display(Name = "ThresholdTConst", Caption = "res:ProtectionGThresholdCaptionTConst", Description = "res:ProtectionGThresholdDescription", Image = "Protections.CurveG.png", GroupName = "ThresholdGroup", ControlType = typeof(UxTrackBar), ControlName = "trkThresholdTConst", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Threshold,ThresholdTConst", VisibilityManager = "visibilityManager; parameters: Threshold,ThresholdTConst")]
        [Display(Name = "ThresholdI2tConst", Caption = "res:ProtectionGThresholdCaptionI2tConst", Description = "res:ProtectionGThresholdDescription", Image = "Protections.CurveG.png", GroupName = "ThresholdGroup", ControlType = typeof(UxTrackBar), ControlName = "trkThresholdI2tConst", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Threshold,ThresholdI2tConst", VisibilityManager = "visibilityManager; parameters: Threshold,ThresholdI2tConst")]
        public double Threshold
        {
            get { return _protection.Threshold; }
            set { _protection.Threshold = value; }
        }


        /// <summary>
        /// Four trackbar variants, TConst and I2tConst each paired with UL and IEC, all bind
        /// TopEditValue to the same model Time. They share one description and one warning resource
        /// and differ only in caption, control name and the variant name passed to the handlers.
        /// </summary>
        [Display(Name = "TimeTConstUL", Caption = "res:ProtectionGTimeCaptionTConstUL", Description = "res:ProtectionGTimeDescription", Warning = "res:ProtectionGTimeWarning", Image = "Protections.CurveG.png", GroupName = "TimeGroup", ControlType = typeof(UxTrackBar), ControlName = "trkTimeTConstUL", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Time,TimeTConstUL", VisibilityManager = "visibilityManager; parameters: Time,TimeTConstUL")]
        [Display(Name = "TimeTConstIEC", Caption = "res:ProtectionGTimeCaptionTConstIEC", Description = "res:ProtectionGTimeDescription", Warning = "res:ProtectionGTimeWarning", Image = "Protections.CurveG.png", GroupName = "TimeGroup", ControlType = typeof(UxTrackBar), ControlName = "trkTimeTConstIEC", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Time,TimeTConstIEC", VisibilityManager = "visibilityManager; parameters: Time,TimeTConstIEC")]
        [Display(Name = "TimeI2tConstUL", Caption = "res:ProtectionGTimeCaptionI2tConstUL", Description = "res:ProtectionGTimeDescription", Warning = "res:ProtectionGTimeWarning", Image = "Protections.CurveG.png", GroupName = "TimeGroup", ControlType = typeof(UxTrackBar), ControlName = "trkTimeI2tConstUL", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Time,TimeI2tConstUL", VisibilityManager = "visibilityManager; parameters: Time,TimeI2tConstUL")]
        [Display(Name = "TimeI2tConstIEC", Caption = "res:ProtectionGTimeCaptionI2tConstIEC", Description = "res:ProtectionGTimeDescription", Warning = "res:ProtectionGTimeWarning", Image = "Protections.CurveG.png", GroupName = "TimeGroup", ControlType = typeof(UxTrackBar), ControlName = "trkTimeI2tConstIEC", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Time,TimeI2tConstIEC", VisibilityManager = "visibilityManager; parameters: Time,TimeI2tConstIEC")]
        public double Time
        {
            get { return _protection.Time; }
            set { _protection.Time = value; }
        }

        /// <summary>
        /// The BooleanControl labels its false state with the Signal resource and its true state
        /// with the Trip resource. Its Order of 0 is the lowest of the three MainParamsTop entries,
        /// next to CurveType at 1 and PrealarmThreshold at 2.
        /// </summary>
        [Display(Caption = "res:ProtectionBehaviour", Description = "res:TripEnabledDescription", GroupName = "MainParamsTop", Order = 0,
            ControlName = "booleanTripEnabled", ControlType = typeof(BooleanControl), ControlProperties = "FalseResourceName = Signal; TrueResourceName = Trip", BindToProperty = "Value")]
        public bool TripEnabled
        {
            get { return _protection.TripEnabled; }
            set { _protection.TripEnabled = value; }
        }

        /// <summary>
        /// Unlike Threshold and Time, it has no VisibilityManager, and its initializer receives
        /// only the property name.
        /// </summary>
        [Display(Caption = "res:PrealarmThreshold", Description = "res:ProtectionGPrealarmDescription", GroupName = "MainParamsTop", Order = 2,
            ControlType = typeof(UxTrackBar), ControlName = "trkPrealarmThreshold", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: PrealarmThreshold")]
        public double PrealarmThreshold
        {
            get { return _protection.PrealarmThreshold; }
            set { _protection.PrealarmThreshold = value; }
        }

       
    }

}
