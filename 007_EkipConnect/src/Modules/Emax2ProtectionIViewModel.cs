using DevExpress.XtraPrinting.Native;
using EkipConnect.Attributes;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
using System.ComponentModel;

namespace EkipConnect.Modules
{
    public class emax2ProtectionIViewModel : ProtectionViewModel
    {
        private readonly EkipConnect.Models.emax2ProtectionI _protection;
        /// <summary>
        /// Evaluated on each access from the model's parent device with an as cast, so it is null
        /// whenever that parent is not an Emax2.
        /// </summary>
        private EkipConnect.Models.Emax2 _emax2 => _protection.ParentDevice as EkipConnect.Models.Emax2;


        public emax2ProtectionIViewModel(EkipConnect.Models.emax2ProtectionI protection) : base(protection)
        {
            _protection = protection;
            _description = SharedLocals.ProtectionIDescription;
            _imageName = "Protections.CurveI";
        }

        /// <summary>
        /// The only property in this class with a VisibilityManager, which receives the name
        /// Enabled.
        /// </summary>
        [Display(ShowCaption = false, HideSeparator = true, GroupName = "EnabledGroup", ControlName = "toggleProtectionEnabled", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue", VisibilityManager = "visibilityManager; parameters: Enabled")]
        public bool Enabled
        {
            get { return _protection.Enabled; }
            set { _protection.Enabled = value; }
        }

        /// <summary>
        /// A single trackbar with a warning resource. Its initializer receives only the name
        /// Threshold.
        /// </summary>
        [Display(Caption = "res:ProtectionIThresholdCaption", Description = "res:ProtectionIThresholdDescription", Warning = "res:ProtectionIThresholdWarning", Image = "Protections.CurveI.png", GroupName = "ThresholdGroup", ControlType = typeof(UxTrackBar), ControlName = "trkThreshold", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Threshold")]
        public double Threshold
        {
            get { return _protection.Threshold; }
            set { _protection.Threshold = value; }
        }

        /// <summary>
        /// The base setup runs first, then Enabled is registered with PollType.PollAnyway on top of
        /// it. Leaving out the base call would drop whatever the base configures.
        /// </summary>
        public override void ConfigurePoll()
        {
            base.ConfigurePoll();
            _protection.PollProperty("Enabled", new PollOptions { PollType = PollType.PollAnyway });
        }
    }

}
