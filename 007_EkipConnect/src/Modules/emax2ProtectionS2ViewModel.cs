/*
 * Exposes the settings of an emax2ProtectionS2 model to the settings UI. Each property reads and
 * writes the model directly. Its Display attributes describe the presentation: group, control type
 * and name, the bound control property, localized text keys prefixed res:, and named
 * ProtectionViewModel helpers for initialization and visibility. A property with several Display
 * attributes gets one control per variant. Group and control names end in 2, which keeps them
 * distinct from those of emax2ProtectionSViewModel.
 */
namespace EkipConnect.Modules
{
    using Attributes;
    using Models;
    using Resources.Localization;

    public class emax2ProtectionS2ViewModel : ProtectionViewModel
    {
        /// <summary>
        /// The base keeps its own private reference typed as Protection; this typed copy gives
        /// access to the members used below.
        /// </summary>
        private readonly emax2ProtectionS2 _protection;

        public emax2ProtectionS2ViewModel(emax2ProtectionS2 protection)
            : base(protection)
        {
            _protection = protection;

            // These fill the base fields behind Description and ImageName. The image name is the
            // S2 curve, while every Display attribute below uses the S curve picture.
            _description = SharedLocals.ProtectionS2Description;
            _imageName = "Protections.CurveS2";
        }

        /// <summary>
        /// The setter writes straight to the model; if the model raises PropertyChanged for
        /// Enabled, the base relays it under the same name.
        /// </summary>
        [Display(ShowCaption = false, HideSeparator = true, GroupName = "EnabledGroup2", ControlName = "toggleProtectionEnabled2", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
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
        /// Two track bars edit one value. Each one's initializer gets the model property and its
        /// own binding name, as in controlInitializer("Threshold", "ThresholdTConst"), and
        /// visibilityManager gets the same pair, so visibility is managed per bar.
        /// </summary>
        [Display(Name = "ThresholdTConst", Caption = "res:ProtectionS2ThresholdCaptionTConst", Description = "res:ProtectionSThresholdDescription", Warning = "res:ProtectionSThresholdWarning", Image = "Protections.CurveS.png", GroupName = "ThresholdGroup2", ControlType = typeof(UxTrackBar), ControlName = "trkThresholdTConst2", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Threshold,ThresholdTConst", VisibilityManager = "visibilityManager; parameters: Threshold,ThresholdTConst")]
        [Display(Name = "ThresholdI2tConst", Caption = "res:ProtectionS2ThresholdCaptionI2tConst", Description = "res:ProtectionSThresholdDescription", Warning = "res:ProtectionSThresholdWarning", Image = "Protections.CurveS.png", GroupName = "ThresholdGroup2", ControlType = typeof(UxTrackBar), ControlName = "trkThresholdI2tConst2", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Threshold,ThresholdI2tConst", VisibilityManager = "visibilityManager; parameters: Threshold,ThresholdI2tConst")]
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
        /// variant name.
        /// </summary>
        [Display(Name = "TimeTConstUL", Caption = "res:ProtectionS2TimeCaptionTConstUL", Description = "res:ProtectionSTimeDescription", Warning = "res:ProtectionSTimeWarning", Image = "Protections.CurveS.png", GroupName = "TimeGroup2", ControlType = typeof(UxTrackBar), ControlName = "trkTimeTConstUL2", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Time,TimeTConstUL", VisibilityManager = "visibilityManager; parameters: Time,TimeTConstUL")]
        [Display(Name = "TimeTConstIEC", Caption = "res:ProtectionS2TimeCaptionTConstIEC", Description = "res:ProtectionSTimeDescription", Warning = "res:ProtectionSTimeWarning", Image = "Protections.CurveS.png", GroupName = "TimeGroup2", ControlType = typeof(UxTrackBar), ControlName = "trkTimeTConstIEC2", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Time,TimeTConstIEC", VisibilityManager = "visibilityManager; parameters: Time,TimeTConstIEC")]
        [Display(Name = "TimeI2tConstUL", Caption = "res:ProtectionS2TimeCaptionI2tConstUL", Description = "res:ProtectionSTimeDescription", Warning = "res:ProtectionSTimeWarning", Image = "Protections.CurveS.png", GroupName = "TimeGroup2", ControlType = typeof(UxTrackBar), ControlName = "trkTimeI2tConstUL2", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Time,TimeI2tConstUL", VisibilityManager = "visibilityManager; parameters: Time,TimeI2tConstUL")]
        [Display(Name = "TimeI2tConstIEC", Caption = "res:ProtectionS2TimeCaptionI2tConstIEC", Description = "res:ProtectionSTimeDescription", Warning = "res:ProtectionSTimeWarning", Image = "Protections.CurveS.png", GroupName = "TimeGroup2", ControlType = typeof(UxTrackBar), ControlName = "trkTimeI2tConstIEC2", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Time,TimeI2tConstIEC", VisibilityManager = "visibilityManager; parameters: Time,TimeI2tConstIEC")]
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
        /// The BooleanControl takes its two labels from resource names: false maps to Signal and
        /// true to Trip. It is the only entry in MainParamsTop2, with Order 0.
        /// </summary>
        [Display(Caption = "res:ProtectionBehaviour", Description = "res:TripEnabledDescription", GroupName = "MainParamsTop2", Order = 0, ControlName = "booleanTripEnabled2", ControlType = typeof(BooleanControl), ControlProperties = "FalseResourceName = Signal; TrueResourceName = Trip", BindToProperty = "Value")]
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
        /// A plain toggle in MainParamsBottom2 with a warning text. Unlike the track bars, it names
        /// no initializer or visibility helper.
        /// </summary>
        [Display(Caption = "res:ThermalMemory", Description = "res:ThermalMemoryDescription", Warning = "res:ThermalMemoryWarning", GroupName = "MainParamsBottom2", ControlType = typeof(UxToggleSwitch), ControlName = "toggleThermalMemory2", BindToProperty = "EditValue")]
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
