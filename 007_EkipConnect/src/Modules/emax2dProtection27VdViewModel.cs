/*
 * View model for an emax2dProtection27Vd whose three properties pass straight through to the
 * protection model. Display and Bind attributes describe the control each property is shown with.
 */
using EkipConnect.Attributes;
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    public class emax2dProtection27VdViewModel : ProtectionViewModel
    {
        private readonly emax2dProtection27Vd _protection;

        public emax2dProtection27VdViewModel(emax2dProtection27Vd protection)
            : base(protection)
        {
            _protection = protection;
        }

        /// <summary>
        /// Caption-less toggle in its own group; its EditValue drives the protection's on/off
        /// state.
        /// </summary>
        [Display(ShowCaption = false, HideSeparator = true, GroupName = "EnabledGroup", ControlName = "toggleProtectionEnabled", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool Enabled
        {
            get { return _protection.Enabled; }
            set { _protection.Enabled = value; }
        }

        /// <summary>
        /// Track bar whose TopEditValue carries the threshold; the initializer string names a
        /// method and passes Threshold as its parameter.
        /// </summary>
        [Display(Caption = "res:Protection27VdThresholdCaption", Description = "res:Protection27VdThresholdDescription", Image = "Protections.27Vd.png", GroupName = "ThresholdGroup", ControlType = typeof(UxTrackBar), ControlName = "trk27VdThreshold", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Threshold")]
        public double Threshold
        {
            get { return _protection.Threshold; }
            set { _protection.Threshold = value; }
        }

        [Display(Caption = "res:Protection27VdDirectionCaption", GroupName = "ThresholdGroup", ControlName = "segmentedDirectionType", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters:Direction")]
        [Bind(ControlName = "segmentedDirectionType", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public PositiveSequenceDirection Direction
        {
            get { return _protection.Direction; }
            set { _protection.Direction = value; }
        }
    }
}
