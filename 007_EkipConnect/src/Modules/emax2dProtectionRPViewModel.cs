/*
 * Exposes the settings of an emax2d RP protection model as bindable properties for the UI. The
 * constructor keeps the typed model and sets the inherited description text and curve image name.
 * Each property then passes values straight to and from that model, so no state lives in this view
 * model. Display attributes supply the control type, name, group and bound property for each
 * setting. The block flags are looked up in the model's BlockOnStatusCollection by string key on
 * every access.
 */
using EkipConnect.Attributes;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    public class emax2dProtectionRPViewModel : ProtectionViewModel
    {
        /// <summary>
        /// This is the concrete-typed reference to the model given to base, so the RP members are
        /// reachable here. It is readonly and set once in the constructor.
        /// </summary>
        private readonly global::EkipConnect.Models.emax2dProtectionRP _protection;
        public emax2dProtectionRPViewModel(global::EkipConnect.Models.emax2dProtectionRP protection) : base(protection)
        {
            _protection = protection;

            // Assigning these after the base constructor replaces any values it set for
            // _description and _imageName.
            _description = SharedLocals.ProtectionRPDescription;
            _imageName = "Protections.CurveRP";
        }


        [Display(ShowCaption = false, HideSeparator = true, GroupName = "EnabledGroup", ControlName = "toggleProtectionEnabled", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool Enabled
        {
            get { return _protection.Enabled; }
            set { _protection.Enabled = value; }
        }


        /// <summary>
        /// Threshold has a single track bar, and only Threshold is passed to the initializer, with
        /// no visibility manager.
        /// </summary>
        [Display(Caption = "res:ProtectionRPThresholdCaption", Description = "res:ProtectionRPThresholdDescription", Image = "Protections.CurveRP.png", GroupName = "ThresholdGroup", ControlType = typeof(UxTrackBar), ControlName = "trkRPThreshold", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Threshold")]
        public double Threshold
        {
            get { return _protection.Threshold; }
            set { _protection.Threshold = value; }
        }


        [Display(Caption = "res:ProtectionRPTimeCaption", Description = "res:ProtectionRPTimeDescription", Image = "Protections.CurveRP.png", GroupName = "TimeGroup", ControlType = typeof(UxTrackBar), ControlName = "trkRPTime", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Time")]
        public double Time
        {
            get { return _protection.Time; }
            set { _protection.Time = value; }
        }


        /// <summary>
        /// The BooleanControl maps false to the Signal resource and true to Trip, and Order 0 puts
        /// it first in MainParamsTop.
        /// </summary>
        [Display(Caption = "res:ProtectionBehaviour", Description="res:TripEnabledDescription", GroupName = "MainParamsTop", Order = 0, ControlName = "booleanRPTripEnabled", ControlType = typeof(BooleanControl), ControlProperties = "FalseResourceName = Signal; TrueResourceName = Trip", BindToProperty = "Value")]
        public bool TripEnabled
        {
            get { return _protection.TripEnabled; }
            set { _protection.TripEnabled = value; }
        }


        /// <summary>
        /// The key must match the entry name in the model's BlockOnStatusCollection exactly.
        /// Because the getter and setter each repeat it, changing one copy alone would make reads
        /// and writes use different entries.
        /// </summary>
        [Display(Caption = "res:BlockOnOutOfFrequency", GroupName = "ProtectionBlocksGroup", ControlName = "toggleRPBlockOnOutOfFrequency", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnOutOfFrequency
        {
            get { return _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled = value; }
        }

        /// <summary>
        /// The toggles for programmable status A to D reuse the same lookup, each keyed by the text
        /// of its own property name.
        /// </summary>
        [Display(Caption = "res:BlockOnProgStatusA", GroupName = "ProtectionBlocksGroup", ControlName = "toggleRPBlockOnProgStatusA", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusA
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled = value; }
        }

        [Display(Caption = "res:BlockOnProgStatusB", GroupName = "ProtectionBlocksGroup", ControlName = "toggleRPBlockOnProgStatusB", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusB
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled = value; }
        }

        [Display(Caption = "res:BlockOnProgStatusC", GroupName = "ProtectionBlocksGroup", ControlName = "toggleRPBlockOnProgStatusC", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusC
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled = value; }
        }

        [Display(Caption = "res:BlockOnProgStatusD", GroupName = "ProtectionBlocksGroup", ControlName = "toggleRPBlockOnProgStatusD", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusD
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled = value; }
        }
    }
}
