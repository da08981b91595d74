/*
 * Presents the L protection model's curve type, threshold, time, prealarm threshold and thermal
 * memory flag to the editing UI. It does this through properties that read and write the model
 * directly, with no checks or caching. Threshold and Time each declare two trackbar variants over
 * one value, separated for the named handlers only by the variant name passed alongside the
 * property name.
 */
using EkipConnect.Attributes;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Has no Enabled or TripEnabled property, unlike the G and Gext view models beside it. It adds
    /// ThermalMemory instead.
    /// </summary>
    public class emax2ProtectionLViewModel: ProtectionViewModel
    {
        /// <summary>
        /// Same object as the one given to the base, kept with its concrete type for the L members
        /// such as ThermalMemory.
        /// </summary>
        private readonly EkipConnect.Models.emax2ProtectionL _protection;

        /// <summary>
        /// The base constructor runs before the model is stored and the inherited description and
        /// image key are set.
        /// </summary>
        public emax2ProtectionLViewModel(EkipConnect.Models.emax2ProtectionL protection)
            : base(protection)
        {
            _protection = protection;
            _description = SharedLocals.ProtectionLDescription;
            _imageName = "Protections.CurveL";
        }

        /// <summary>
        /// Typed as Emax2LCurveType. Its single Display entry is still named CurveIEC, with control
        /// cmbCurveTypeIEC, and that variant name goes to both handlers along with CurveType.
        /// </summary>
        [Display(Name = "CurveIEC", Caption = "res:CurveType", Description = "res:ProtectionLCurveTypeDescription", Warning= "res:ProtectionLCurveTypeWarning", Image = "Protections.CurveL.png", GroupName = "MainParamsTop", Order = 1, ControlType = typeof(DevExpress.XtraEditors.ImageComboBoxEdit), ControlName = "cmbCurveTypeIEC", BindToProperty = "EditValue", ControlInitializer = "controlInitializer; parameters: CurveType,CurveIEC", VisibilityManager = "visibilityManager; parameters: CurveType,CurveIEC")]
        public Emax2LCurveType CurveType
        {
            get { return _protection.CurveType; }
            set { _protection.CurveType = value; }
        }

        /// <summary>
        /// The I2tConst and OtherCurves trackbars both write the same model Threshold. They share
        /// the description and warning resources and differ in caption and variant name.
        /// </summary>
        [Display(Name = "ThresholdI2tConst", Caption = "res:ProtectionLThresholdCaptionI2tConst", Description = "res:ProtectionLThresholdDescription", Warning = "res:ProtectionLThresholdWarning", Image = "Protections.CurveL.png", GroupName = "ThresholdGroup", ControlType = typeof(UxTrackBar), ControlName = "trkThresholdI2tConst", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Threshold,ThresholdI2tConst", VisibilityManager = "visibilityManager; parameters: Threshold,ThresholdI2tConst")]
        [Display(Name = "ThresholdOtherCurves", Caption = "res:ProtectionLThresholdCaption", Description = "res:ProtectionLThresholdDescription", Warning = "res:ProtectionLThresholdWarning", Image = "Protections.CurveL.png", GroupName = "ThresholdGroup", ControlType = typeof(UxTrackBar), ControlName = "trkThresholdOtherCurves", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Threshold,ThresholdOtherCurves", VisibilityManager = "visibilityManager; parameters: Threshold,ThresholdOtherCurves")]
        public double Threshold
        {
            get { return _protection.Threshold; }
            set { _protection.Threshold = value; }
        }

        /// <summary>
        /// Same two-variant scheme as Threshold, applied to the model's Time.
        /// </summary>
        [Display(Name = "TimeI2tConst", Caption = "res:ProtectionLTimeCaptionI2tConst", Description = "res:ProtectionLTimeDescription", Warning = "res:ProtectionLTimeWarning", Image = "Protections.CurveL.png", GroupName = "TimeGroup", ControlType = typeof(UxTrackBar), ControlName = "trkTimeI2tConst", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Time,TimeI2tConst", VisibilityManager = "visibilityManager; parameters: Time,TimeI2tConst")]
        [Display(Name = "TimeOtherCurves", Caption = "res:ProtectionLTimeCaption", Description = "res:ProtectionLTimeDescription", Warning = "res:ProtectionLTimeWarning", Image = "Protections.CurveL.png", GroupName = "TimeGroup", ControlType = typeof(UxTrackBar), ControlName = "trkTimeOtherCurves", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Time,TimeOtherCurves", VisibilityManager = "visibilityManager; parameters: Time,TimeOtherCurves")]
        public double Time
        {
            get { return _protection.Time; }
            set { _protection.Time = value; }
        }
        /// <summary>
        /// Order 2 in MainParamsTop, after CurveType at 1. It has no visibility handler.
        /// </summary>
        [Display(Caption = "res:PrealarmThreshold", Description = "res:ProtectionLPrealarmDescription", GroupName = "MainParamsTop", Order = 2,
            ControlType = typeof(UxTrackBar), ControlName = "trkPrealarmThreshold", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: PrealarmThreshold")]
        public double PrealarmThreshold
        {
            get { return _protection.PrealarmThreshold; }
            set { _protection.PrealarmThreshold = value; }
        }

        /// <summary>
        /// Sits alone in MainParamsBottom with no initializer or visibility handler, so the toggle
        /// is tied directly to the model flag.
        /// </summary>
        [Display(Caption = "res:ThermalMemory", Description = "res:ThermalMemoryDescription", Warning = "res:ThermalMemoryWarning", GroupName = "MainParamsBottom", ControlType = typeof(UxToggleSwitch), ControlName = "toggleThermalMemory", BindToProperty = "EditValue")]
        public bool ThermalMemory
        {
            get { return _protection.ThermalMemory; }
            set { _protection.ThermalMemory = value; }
        }
    }

}
