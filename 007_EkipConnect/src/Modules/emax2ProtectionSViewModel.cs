/*
 * Exposes the settings of an emax2ProtectionS model to the settings UI. Each property reads and
 * writes the model directly. Its Display attributes describe the presentation: group, control type
 * and name, bound control property, localized res: text keys, and named ProtectionViewModel
 * helpers for initialization and visibility. Compared with the S2 view model, it adds a curve-type
 * picker, and its group and control names have no trailing 2.
 */
namespace EkipConnect.Modules
{
    using Attributes;
    using DevExpress.XtraEditors;
    using Models;
    using Resources.Localization;

    public class emax2ProtectionSViewModel : ProtectionViewModel
    {
        /// <summary>
        /// The base keeps its own private reference typed as Protection; this typed copy gives
        /// access to the members used below.
        /// </summary>
        private readonly emax2ProtectionS _protection;

        public emax2ProtectionSViewModel(emax2ProtectionS protection)
            : base(protection)
        {
            _protection = protection;

            // These fill the base fields behind Description and ImageName; here the image name and
            // the Display pictures both use the S curve.
            _description = SharedLocals.ProtectionSDescription;
            _imageName = "Protections.CurveS";
        }

        /// <summary>
        /// The setter writes straight to the model; if the model raises PropertyChanged for
        /// Enabled, the base relays it under the same name.
        /// </summary>
        [Display(ShowCaption = false, HideSeparator = true, GroupName = "EnabledGroup", ControlName = "toggleProtectionEnabled", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool Enabled
        {
            get
            {
                return _protection.Enabled;
            }
            set
            {
                _protection.Enabled = value;
            }
        }

        /// <summary>
        /// Shown in an ImageComboBoxEdit bound through EditValue. Its initializer lists only
        /// CurveType as a parameter, unlike the track bars, which add a variant name. It has Order
        /// 1, next to TripEnabled's Order 0 in MainParamsTop, and it names no visibility helper.
        /// </summary>
        [Display(Caption = "res:CurveType", Description = "res:ProtectionSCurveTypeDescription", Warning = "res:ProtectionSCurveTypeWarning", Image = "Protections.CurveS.png", GroupName = "MainParamsTop", Order = 1, ControlType = typeof(ImageComboBoxEdit), ControlName = "cmbCurveType", BindToProperty = "EditValue", ControlInitializer = "controlInitializer; parameters: CurveType")]
        public SCurveType CurveType
        {
            get
            {
                return _protection.CurveType;
            }
            set
            {
                _protection.CurveType = value;
            }
        }

        /// <summary>
        /// Two track bars edit one value. Each one's initializer gets the model property and its
        /// own binding name, as in controlInitializer("Threshold", "ThresholdI2tConst"), and
        /// visibilityManager gets the same pair, so visibility is managed per bar.
        /// </summary>
        [Display(Name = "ThresholdTConst", Caption = "res:ProtectionSThresholdCaptionTConst", Description = "res:ProtectionSThresholdDescription", Warning = "res:ProtectionSThresholdWarning", Image = "Protections.CurveS.png", GroupName = "ThresholdGroup", ControlType = typeof(UxTrackBar), ControlName = "trkThresholdTConst", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Threshold,ThresholdTConst", VisibilityManager = "visibilityManager; parameters: Threshold,ThresholdTConst")]
        [Display(Name = "ThresholdI2tConst", Caption = "res:ProtectionSThresholdCaptionI2tConst", Description = "res:ProtectionSThresholdDescription", Warning = "res:ProtectionSThresholdWarning", Image = "Protections.CurveS.png", GroupName = "ThresholdGroup", ControlType = typeof(UxTrackBar), ControlName = "trkThresholdI2tConst", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Threshold,ThresholdI2tConst", VisibilityManager = "visibilityManager; parameters: Threshold,ThresholdI2tConst")]
        public double Threshold
        {
            get
            {
                return _protection.Threshold;
            }
            set
            {
                _protection.Threshold = value;
            }
        }

        /// <summary>
        /// Four variants, one per pairing of TConst or I2tConst with UL or IEC. Each becomes its
        /// own track bar, wired through controlInitializer and visibilityManager with Time and its
        /// variant name, such as Time and TimeTConstIEC.
        /// </summary>
        [Display(Name = "TimeTConstUL", Caption = "res:ProtectionSTimeCaptionTConstUL", Description = "res:ProtectionSTimeDescription", Warning = "res:ProtectionSTimeWarning", Image = "Protections.CurveS.png", GroupName = "TimeGroup", ControlType = typeof(UxTrackBar), ControlName = "trkTimeTConstUL", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Time,TimeTConstUL", VisibilityManager = "visibilityManager; parameters: Time,TimeTConstUL")]
        [Display(Name = "TimeTConstIEC", Caption = "res:ProtectionSTimeCaptionTConstIEC", Description = "res:ProtectionSTimeDescription", Warning = "res:ProtectionSTimeWarning", Image = "Protections.CurveS.png", GroupName = "TimeGroup", ControlType = typeof(UxTrackBar), ControlName = "trkTimeTConstIEC", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Time,TimeTConstIEC", VisibilityManager = "visibilityManager; parameters: Time,TimeTConstIEC")]
        [Display(Name = "TimeI2tConstUL", Caption = "res:ProtectionSTimeCaptionI2tConstUL", Description = "res:ProtectionSTimeDescription", Warning = "res:ProtectionSTimeWarning", Image = "Protections.CurveS.png", GroupName = "TimeGroup", ControlType = typeof(UxTrackBar), ControlName = "trkTimeI2tConstUL", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Time,TimeI2tConstUL", VisibilityManager = "visibilityManager; parameters: Time,TimeI2tConstUL")]
        [Display(Name = "TimeI2tConstIEC", Caption = "res:ProtectionSTimeCaptionI2tConstIEC", Description = "res:ProtectionSTimeDescription", Warning = "res:ProtectionSTimeWarning", Image = "Protections.CurveS.png", GroupName = "TimeGroup", ControlType = typeof(UxTrackBar), ControlName = "trkTimeI2tConstIEC", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Time,TimeI2tConstIEC", VisibilityManager = "visibilityManager; parameters: Time,TimeI2tConstIEC")]
        public double Time
        {
            get
            {
                return _protection.Time;
            }
            set
            {
                _protection.Time = value;
            }
        }

        /// <summary>
        /// The BooleanControl takes its labels from resource names: false maps to Signal and true
        /// to Trip. It shares MainParamsTop with CurveType.
        /// </summary>
        [Display(Caption = "res:ProtectionBehaviour", Description = "res:TripEnabledDescription", GroupName = "MainParamsTop", Order = 0, ControlName = "booleanTripEnabled", ControlType = typeof(BooleanControl), ControlProperties = "FalseResourceName = Signal; TrueResourceName = Trip", BindToProperty = "Value")]
        public bool TripEnabled
        {
            get
            {
                return _protection.TripEnabled;
            }
            set
            {
                _protection.TripEnabled = value;
            }
        }
        /// <summary>
        /// A plain toggle in MainParamsBottom with a warning text. Unlike the track bars, it names
        /// no initializer or visibility helper.
        /// </summary>
        [Display(Caption = "res:ThermalMemory", Description = "res:ThermalMemoryDescription", Warning = "res:ThermalMemoryWarning", GroupName = "MainParamsBottom", ControlType = typeof(UxToggleSwitch), ControlName = "toggleThermalMemory", BindToProperty = "EditValue")]
        public bool ThermalMemory
        {
            get
            {
                return _protection.ThermalMemory;
            }
            set
            {
                _protection.ThermalMemory = value;
            }
        }
    }
}
