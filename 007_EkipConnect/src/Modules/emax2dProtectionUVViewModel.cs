/*
 * Wraps an emax2dProtectionUV model for editing, passing every property get and set straight
 * through to the model. The constructor stores the typed model and sets the inherited description
 * and image name. The Threshold property carries two Display attributes, named ThresholdMaxV219
 * and ThresholdMinV220, so two track bar entries both read and write the same model Threshold. The
 * block toggles look up BlockOnStatusCollection entries by string key on each access.
 */
using EkipConnect.Attributes;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    public class emax2dProtectionUVViewModel : ProtectionViewModel
    {
        /// <summary>
        /// This is the same object given to the base constructor, kept with its own type for direct
        /// access to emax2dProtectionUV members.
        /// </summary>
        private readonly emax2dProtectionUV _protection;

        /// <summary>
        /// The inherited fields are assigned after the base constructor has run, so they replace
        /// any value the base set.
        /// </summary>
        public emax2dProtectionUVViewModel(emax2dProtectionUV protection) : base(protection)
        {
            _protection = protection;

            _description = SharedLocals.ProtectionUVDescription;

            // This is the image name without an extension; the attributes below use
            // "Protections.CurveUV.png".
            _imageName = "Protections.CurveUV";
        }

        [Display(ShowCaption = false, HideSeparator = true, GroupName = "EnabledGroup", ControlName = "toggleProtectionEnabled", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool Enabled { get => _protection.Enabled; set => _protection.Enabled = value; }

        /// <summary>
        /// Each attribute gives a Name, its own control name, and a ControlInitializer and
        /// VisibilityManager that both take Threshold plus that Name. Caption, description, image
        /// and group are identical in the two attributes, and either control writes the one model
        /// value.
        /// </summary>
        [Display(Name = "ThresholdMaxV219", Caption = "res:ProtectionUVThresholdCaption", Description = "res:ProtectionUVThresholdDescription", Image = "Protections.CurveUV.png",
                 GroupName = "ThresholdGroup", ControlType = typeof(UxTrackBar), ControlName = "trkUVThresholdMaxV219", BindToProperty = "TopEditValue",
                 ControlInitializer = "controlInitializer; parameters: Threshold,ThresholdMaxV219",
                 VisibilityManager = "visibilityManager; parameters: Threshold,ThresholdMaxV219")]
        [Display(Name = "ThresholdMinV220", Caption = "res:ProtectionUVThresholdCaption", Description = "res:ProtectionUVThresholdDescription", Image = "Protections.CurveUV.png",
                 GroupName = "ThresholdGroup", ControlType = typeof(UxTrackBar), ControlName = "trkUVThresholdMinV220", BindToProperty = "TopEditValue",
                 ControlInitializer = "controlInitializer; parameters: Threshold,ThresholdMinV220",
                 VisibilityManager = "visibilityManager; parameters: Threshold,ThresholdMinV220")]
        public double Threshold { get => _protection.Threshold; set => _protection.Threshold = value; }

        /// <summary>
        /// Time sits in TimeGroup, apart from the ThresholdGroup holding the two threshold entries.
        /// </summary>
        [Display(Caption = "res:ProtectionUVTimeCaption", Description = "res:ProtectionUVTimeDescription", Image = "Protections.CurveUV.png",
                 GroupName = "TimeGroup", ControlType = typeof(UxTrackBar), ControlName = "trkUVTime", BindToProperty = "TopEditValue",
                 ControlInitializer = "controlInitializer; parameters: Time")]
        public double Time { get => _protection.Time; set => _protection.Time = value; }

        /// <summary>
        /// This control name carries a UV prefix, unlike the shared toggleProtectionEnabled. The
        /// BooleanControl labels false with Signal and true with Trip.
        /// </summary>
        [Display(Caption = "res:ProtectionBehaviour", Description = "res:TripEnabledDescription", GroupName = "MainParamsTop", Order = 0,
            ControlName = "booleanUVTripEnabled", ControlType = typeof(BooleanControl), ControlProperties = "FalseResourceName = Signal; TrueResourceName = Trip", BindToProperty = "Value")]
        public bool TripEnabled { get => _protection.TripEnabled; set => _protection.TripEnabled = value; }

        /// <summary>
        /// There are five block toggles here and no BlockOnStartup. Each indexes
        /// BlockOnStatusCollection with a key matching the property name, on every get and set.
        /// </summary>
        [Display(Caption = "res:BlockOnOutOfFrequency", GroupName = "ProtectionBlocksGroup", ControlName = "toggleUVBlockOnOutOfFrequency", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnOutOfFrequency { get => _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled; set => _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled = value; }

        [Display(Caption = "res:BlockOnProgStatusA", GroupName = "ProtectionBlocksGroup", ControlName = "toggleUVBlockOnProgStatusA", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusA { get => _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled; set => _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled = value; }

        [Display(Caption = "res:BlockOnProgStatusB", GroupName = "ProtectionBlocksGroup", ControlName = "toggleUVBlockOnProgStatusB", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusB { get => _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled; set => _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled = value; }

        [Display(Caption = "res:BlockOnProgStatusC", GroupName = "ProtectionBlocksGroup", ControlName = "toggleUVBlockOnProgStatusC", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusC { get => _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled; set => _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled = value; }

        [Display(Caption = "res:BlockOnProgStatusD", GroupName = "ProtectionBlocksGroup", ControlName = "toggleUVBlockOnProgStatusD", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusD { get => _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled; set => _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled = value; }
    }
}
