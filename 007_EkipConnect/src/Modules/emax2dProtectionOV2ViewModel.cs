/*
 * Exposes the settings of one emax2d OV2 protection model to the UI as bindable properties. The
 * constructor keeps the model and sets the description text and curve image name inherited from
 * ProtectionViewModel. Every property then reads from and writes to that same model instance, with
 * no caching, conversion or range check in between. The Display attributes hold the layout data
 * for each property: group, control type, control name and which control property to bind. The
 * block toggles reach their flags through the model's BlockOnStatusCollection, looked up by string
 * key.
 */
using EkipConnect.Attributes;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    public class emax2dProtectionOV2ViewModel : ProtectionViewModel
    {
        /// <summary>
        /// Holds the same model that is passed to the base constructor, but with its concrete type,
        /// so the properties below can use its OV2 members directly. It is readonly, so this view
        /// model stays bound to one model for its whole lifetime.
        /// </summary>
        private readonly global::EkipConnect.Models.emax2dProtectionOV2 _protection;

        public emax2dProtectionOV2ViewModel(global::EkipConnect.Models.emax2dProtectionOV2 protection) : base(protection)
        {
            _protection = protection;

            // This runs after the base constructor, so these two assignments replace any values
            // the base set for _description and _imageName.
            _description = SharedLocals.ProtectionOV2Description;
            _imageName = "Protections.CurveOV2";
        }


        /// <summary>
        /// Group and control names end in 2, which keeps these controls apart from the OV view
        /// model's, since that one uses the same layout with names that have no suffix.
        /// </summary>
        [Display(ShowCaption = false, HideSeparator = true, GroupName = "EnabledGroup2", ControlName = "toggleProtectionEnabled2", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool Enabled
        {
            get { return _protection.Enabled; }
            set { _protection.Enabled = value; }
        }


        /// <summary>
        /// Two Display entries map the one Threshold value to two track bars,
        /// trkOV2ThresholdMaxV219 and trkOV2ThresholdMinV220. Both bind TopEditValue to the same
        /// model field, so a change through either one alters the single stored threshold. Each
        /// entry passes Threshold plus its own entry name to the initializer and the visibility
        /// manager.
        /// </summary>
        [Display(Name = "ThresholdMaxV219", Caption = "res:ProtectionOV2ThresholdCaption", Description = "res:ProtectionOV2ThresholdDescription", Image = "Protections.CurveOV2.png", GroupName = "ThresholdGroup2", ControlType = typeof(UxTrackBar), ControlName = "trkOV2ThresholdMaxV219", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Threshold,ThresholdMaxV219", VisibilityManager = "visibilityManager; parameters: Threshold,ThresholdMaxV219")]
        [Display(Name = "ThresholdMinV220", Caption = "res:ProtectionOV2ThresholdCaption", Description = "res:ProtectionOV2ThresholdDescription", Image = "Protections.CurveOV2.png", GroupName = "ThresholdGroup2", ControlType = typeof(UxTrackBar), ControlName = "trkOV2ThresholdMinV220", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Threshold,ThresholdMinV220", VisibilityManager = "visibilityManager; parameters: Threshold,ThresholdMinV220")]
        public double Threshold
        {
            get { return _protection.Threshold; }
            set { _protection.Threshold = value; }
        }


        /// <summary>
        /// Time has one track bar and no visibility manager, unlike Threshold.
        /// </summary>
        [Display(Caption = "res:ProtectionOV2TimeCaption", Description = "res:ProtectionOV2TimeDescription", Image = "Protections.CurveOV2.png", GroupName = "TimeGroup2", ControlType = typeof(UxTrackBar), ControlName = "trkOV2Time", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Time")]
        public double Time
        {
            get { return _protection.Time; }
            set { _protection.Time = value; }
        }


        /// <summary>
        /// The BooleanControl uses the Signal resource for false and the Trip resource for true, so
        /// a stored false is shown as Signal. Order 0 places this control in MainParamsTop2.
        /// </summary>
        [Display(Caption = "res:ProtectionBehaviour", Description ="res:TripEnabledDescription", GroupName = "MainParamsTop2", Order = 0, ControlName = "booleanOV2TripEnabled", ControlType = typeof(BooleanControl), ControlProperties = "FalseResourceName = Signal; TrueResourceName = Trip", BindToProperty = "Value")]
        public bool TripEnabled
        {
            get { return _protection.TripEnabled; }
            set { _protection.TripEnabled = value; }
        }


        /// <summary>
        /// The key must match the entry name in the model's BlockOnStatusCollection exactly. The
        /// getter and setter repeat the same literal, so changing it in only one place would make
        /// reads and writes use different entries.
        /// </summary>
        [Display(Caption = "res:BlockOnOutOfFrequency", GroupName = "ProtectionBlocksGroup2", ControlName = "toggleOV2BlockOnOutOfFrequency", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnOutOfFrequency
        {
            get { return _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled = value; }
        }

        /// <summary>
        /// The toggles for status A to D follow the same pattern, and each is keyed by the text of
        /// its own property name.
        /// </summary>
        [Display(Caption = "res:BlockOnProgStatusA", GroupName = "ProtectionBlocksGroup2", ControlName = "toggleOV2BlockOnProgStatusA", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusA
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled = value; }
        }

        [Display(Caption = "res:BlockOnProgStatusB", GroupName = "ProtectionBlocksGroup2", ControlName = "toggleOV2BlockOnProgStatusB", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusB
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled = value; }
        }

        [Display(Caption = "res:BlockOnProgStatusC", GroupName = "ProtectionBlocksGroup2", ControlName = "toggleOV2BlockOnProgStatusC", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusC
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled = value; }
        }

        [Display(Caption = "res:BlockOnProgStatusD", GroupName = "ProtectionBlocksGroup2", ControlName = "toggleOV2BlockOnProgStatusD", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusD
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled = value; }
        }
    }
}
