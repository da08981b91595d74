/*
 * View model for an emax2dProtection59Vi that forwards Enabled and Threshold directly to the
 * protection model. The attributes place them in an enable toggle and a threshold track bar.
 */
using EkipConnect.Attributes;
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    public class emax2dProtection59ViViewModel : ProtectionViewModel
    {
        private readonly emax2dProtection59Vi _protection;

        public emax2dProtection59ViViewModel(emax2dProtection59Vi protection)
            : base(protection)
        {
            _protection = protection;
        }

        [Display(ShowCaption = false, HideSeparator = true, GroupName = "EnabledGroup", ControlName = "toggleProtectionEnabled", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool Enabled
        {
            get { return _protection.Enabled; }
            set { _protection.Enabled = value; }
        }

        /// <summary>
        /// Reads and writes go straight to the model, and this setter raises no change
        /// notification; the track bar's TopEditValue is the bound value.
        /// </summary>
        [Display(Caption = "res:Protection59ViThresholdCaption", Description = "res:Protection59ViThresholdDescription", Image = "Protections.59Vi.png", GroupName = "ThresholdGroup", ControlType = typeof(UxTrackBar), ControlName = "trk59ViThreshold", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Threshold")]
        public double Threshold
        {
            get { return _protection.Threshold; }
            set { _protection.Threshold = value; }
        }
    }
}
