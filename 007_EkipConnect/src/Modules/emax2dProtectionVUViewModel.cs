/*
 * Wraps an emax2dProtectionVU model for editing in the same shape as the UV view model: each
 * property forwards its get and set directly to the model, and the constructor fills the inherited
 * description and image name. Unlike the UV view model, the threshold has a single Display
 * attribute and one track bar, with no VisibilityManager. The control names carry a VU prefix,
 * except the shared toggleProtectionEnabled.
 */
using EkipConnect.Attributes;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    public class emax2dProtectionVUViewModel : ProtectionViewModel
    {
        /// <summary>
        /// This is the same object given to the base constructor, kept with its own type for direct
        /// access to emax2dProtectionVU members.
        /// </summary>
        private readonly emax2dProtectionVU _protection;

        public emax2dProtectionVUViewModel(emax2dProtectionVU protection) : base(protection)
        {
            // The base constructor has already run here, so the inherited fields set below replace
            // any value it assigned.
            _protection = protection;

            _description = SharedLocals.ProtectionVUDescription;

            // This name has no extension, while the attributes below use
            // "Protections.CurveVU.png".
            _imageName = "Protections.CurveVU";
        }

        [Display(ShowCaption = false, HideSeparator = true, GroupName = "EnabledGroup", ControlName = "toggleProtectionEnabled", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool Enabled { get => _protection.Enabled; set => _protection.Enabled = value; }

        /// <summary>
        /// There is one attribute and one control, with controlInitializer receiving just the
        /// Threshold parameter.
        /// </summary>
        [Display(Caption = "res:ProtectionVUThresholdCaption", Description = "res:ProtectionVUThresholdDescription", Image = "Protections.CurveVU.png",
                 GroupName = "ThresholdGroup", ControlType = typeof(UxTrackBar), ControlName = "trkVUThreshold", BindToProperty = "TopEditValue",
                 ControlInitializer = "controlInitializer; parameters: Threshold")]
        public double Threshold { get => _protection.Threshold; set => _protection.Threshold = value; }

        /// <summary>
        /// Time sits in TimeGroup, separate from ThresholdGroup, in the same layout as the UV view
        /// model.
        /// </summary>
        [Display(Caption = "res:ProtectionVUTimeCaption", Description = "res:ProtectionVUTimeDescription", Image = "Protections.CurveVU.png",
                 GroupName = "TimeGroup", ControlType = typeof(UxTrackBar), ControlName = "trkVUTime", BindToProperty = "TopEditValue",
                 ControlInitializer = "controlInitializer; parameters: Time")]
        public double Time { get => _protection.Time; set => _protection.Time = value; }

        /// <summary>
        /// The BooleanControl labels false with the Signal resource and true with Trip. Order = 0
        /// is the only explicit order in this class.
        /// </summary>
        [Display(Caption = "res:ProtectionBehaviour", Description = "res:TripEnabledDescription", GroupName = "MainParamsTop", Order = 0,
            ControlName = "booleanVUTripEnabled", ControlType = typeof(BooleanControl), ControlProperties = "FalseResourceName = Signal; TrueResourceName = Trip", BindToProperty = "Value")]
        public bool TripEnabled { get => _protection.TripEnabled; set => _protection.TripEnabled = value; }

        /// <summary>
        /// As in the UV view model, there are five block toggles and no BlockOnStartup. Each looks
        /// up BlockOnStatusCollection by a key equal to its property name.
        /// </summary>
        [Display(Caption = "res:BlockOnOutOfFrequency", GroupName = "ProtectionBlocksGroup", ControlName = "toggleVUBlockOnOutOfFrequency", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnOutOfFrequency { get => _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled; set => _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled = value; }

        [Display(Caption = "res:BlockOnProgStatusA", GroupName = "ProtectionBlocksGroup", ControlName = "toggleVUBlockOnProgStatusA", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusA { get => _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled; set => _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled = value; }

        [Display(Caption = "res:BlockOnProgStatusB", GroupName = "ProtectionBlocksGroup", ControlName = "toggleVUBlockOnProgStatusB", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusB { get => _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled; set => _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled = value; }

        [Display(Caption = "res:BlockOnProgStatusC", GroupName = "ProtectionBlocksGroup", ControlName = "toggleVUBlockOnProgStatusC", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusC { get => _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled; set => _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled = value; }

        /// <summary>
        /// The key string must match the collection's entry exactly, since it is not checked at
        /// compile time.
        /// </summary>
        [Display(Caption = "res:BlockOnProgStatusD", GroupName = "ProtectionBlocksGroup", ControlName = "toggleVUBlockOnProgStatusD", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusD { get => _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled; set => _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled = value; }
    }
}
