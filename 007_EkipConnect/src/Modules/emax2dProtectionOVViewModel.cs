/*
 * Binds the settings of one emax2d OV protection model to UI controls. The constructor keeps the
 * typed model and sets the inherited description and curve image. Each property is a direct
 * pass-through to a field of that model, so the model is the only place the values are stored.
 * Display attributes on each property give the control type, its name, its group and the property
 * to bind. The five block flags live in the model's BlockOnStatusCollection and are looked up by
 * string key on every get and set.
 */
using EkipConnect.Attributes;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    public class emax2dProtectionOVViewModel : ProtectionViewModel
    {
        /// <summary>
        /// This is the concrete-typed copy of the reference given to the base constructor, so the
        /// OV-specific members can be used here. It is readonly and assigned once in the
        /// constructor.
        /// </summary>
        private readonly global::EkipConnect.Models.emax2dProtectionOV _protection;

        public emax2dProtectionOVViewModel(global::EkipConnect.Models.emax2dProtectionOV protection) : base(protection)
        {
            _protection = protection;

            // Setting these after base(protection) means they replace anything the base
            // constructor put into _description and _imageName.
            _description = SharedLocals.ProtectionOVDescription;
            _imageName = "Protections.CurveOV";
        }


        /// <summary>
        /// The names here have no suffix. The OV2 view model uses the same layout with names ending
        /// in 2, so the two stay distinct.
        /// </summary>
        [Display(ShowCaption = false, HideSeparator = true, GroupName = "EnabledGroup", ControlName = "toggleProtectionEnabled", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool Enabled
        {
            get { return _protection.Enabled; }
            set { _protection.Enabled = value; }
        }


        /// <summary>
        /// The one Threshold value is exposed through two Display entries, ThresholdMaxV219 and
        /// ThresholdMinV220. Each has its own track bar, but both bind TopEditValue to this
        /// property, so editing either one writes the same model field. The initializer and the
        /// visibility manager receive Threshold together with the entry's own name.
        /// </summary>
        [Display(Name = "ThresholdMaxV219", Caption = "res:ProtectionOVThresholdCaption", Description = "res:ProtectionOVThresholdDescription", Image = "Protections.CurveOV.png", GroupName = "ThresholdGroup", ControlType = typeof(UxTrackBar), ControlName = "trkOVThresholdMaxV219", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Threshold,ThresholdMaxV219", VisibilityManager = "visibilityManager; parameters: Threshold,ThresholdMaxV219")]
        [Display(Name = "ThresholdMinV220", Caption = "res:ProtectionOVThresholdCaption", Description = "res:ProtectionOVThresholdDescription", Image = "Protections.CurveOV.png", GroupName = "ThresholdGroup", ControlType = typeof(UxTrackBar), ControlName = "trkOVThresholdMinV220", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Threshold,ThresholdMinV220", VisibilityManager = "visibilityManager; parameters: Threshold,ThresholdMinV220")]
        public double Threshold
        {
            get { return _protection.Threshold; }
            set { _protection.Threshold = value; }
        }


        /// <summary>
        /// There is a single Display entry here, and it passes only Time to the initializer.
        /// </summary>
        [Display(Caption = "res:ProtectionOVTimeCaption", Description = "res:ProtectionOVTimeDescription", Image = "Protections.CurveOV.png", GroupName = "TimeGroup", ControlType = typeof(UxTrackBar), ControlName = "trkOVTime", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Time")]
        public double Time
        {
            get { return _protection.Time; }
            set { _protection.Time = value; }
        }


        /// <summary>
        /// The BooleanControl shows the Signal resource for false and the Trip resource for true,
        /// and Order 0 puts it first in MainParamsTop.
        /// </summary>
        [Display(Caption = "res:ProtectionBehaviour", Description="res:TripEnabledDescription", GroupName = "MainParamsTop", Order = 0, ControlName = "booleanOVTripEnabled", ControlType = typeof(BooleanControl), ControlProperties = "FalseResourceName = Signal; TrueResourceName = Trip", BindToProperty = "Value")]
        public bool TripEnabled
        {
            get { return _protection.TripEnabled; }
            set { _protection.TripEnabled = value; }
        }


        /// <summary>
        /// The key string must equal the model's collection entry name. Because the getter and
        /// setter each repeat it, a rename must change both.
        /// </summary>
        [Display(Caption = "res:BlockOnOutOfFrequency", GroupName = "ProtectionBlocksGroup", ControlName = "toggleOVBlockOnOutOfFrequency", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnOutOfFrequency
        {
            get { return _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled = value; }
        }

        /// <summary>
        /// The toggles for programmable status A to D use the same pattern, each keyed by the text
        /// of its own property name.
        /// </summary>
        [Display(Caption = "res:BlockOnProgStatusA", GroupName = "ProtectionBlocksGroup", ControlName = "toggleOVBlockOnProgStatusA", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusA
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled = value; }
        }

        [Display(Caption = "res:BlockOnProgStatusB", GroupName = "ProtectionBlocksGroup", ControlName = "toggleOVBlockOnProgStatusB", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusB
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled = value; }
        }

        [Display(Caption = "res:BlockOnProgStatusC", GroupName = "ProtectionBlocksGroup", ControlName = "toggleOVBlockOnProgStatusC", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusC
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled = value; }
        }

        [Display(Caption = "res:BlockOnProgStatusD", GroupName = "ProtectionBlocksGroup", ControlName = "toggleOVBlockOnProgStatusD", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusD
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled = value; }
        }
    }
}
