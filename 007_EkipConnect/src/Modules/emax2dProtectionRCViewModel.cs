/*
 * Exposes the Threshold and Time of an emax2d RC protection model to the UI. Both properties pass
 * values straight through to the model with no checks. Unlike the sibling view models, it has no
 * enable switch, no trip behaviour and no block toggles, and it does not set _imageName.
 */
using EkipConnect.Attributes;
using EkipConnect.Models;
using EkipConnect.Modules;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    public class emax2dProtectionRCViewModel : ProtectionViewModel
    {
        /// <summary>
        /// This is the concrete-typed reference to the model passed to base, so Threshold and Time
        /// can be reached here.
        /// </summary>
        private readonly global::EkipConnect.Models.emax2dProtectionRC _protection;

        public emax2dProtectionRCViewModel(global::EkipConnect.Models.emax2dProtectionRC protection) : base(protection)
        {
            _protection = protection;

            // This runs after the base constructor. Because _imageName is not assigned here, it
            // keeps whatever the base set.
            _description = SharedLocals.ProtectionRCDescription;
        }

        [Display(Caption = "res:ProtectionRCThresholdCaption", Description = "res:ProtectionRCThresholdDescription", Image = "Protections.CurveRC.png", GroupName = "ThresholdGroup", ControlType = typeof(UxTrackBar), ControlName = "trkRCThreshold", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Threshold")]
        public double Threshold
        {
            get { return _protection.Threshold; }
            set { _protection.Threshold = value; }
        }


        [Display(Caption = "res:ProtectionRCTimeCaption", Description = "res:ProtectionRCTimeDescription", Image = "Protections.CurveRC.png", GroupName = "TimeGroup", ControlType = typeof(UxTrackBar), ControlName = "trkRCTime", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Time")]
        public double Time
        {
            get { return _protection.Time; }
            set { _protection.Time = value; }
        }
    }
}
