/*
 * Binds the settings of an emax2d ROCOF protection model to UI controls. The constructor keeps the
 * typed model and sets the inherited description and curve image name. Every property reads and
 * writes that model directly. TripDirection adds an enum-to-index conversion declared through a
 * Bind attribute. The block toggles look up their flags in the model's BlockOnStatusCollection by
 * string key.
 */
using EkipConnect.Attributes;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    public class emax2dProtectionROCOFViewModel : ProtectionViewModel
    {
        /// <summary>
        /// This holds the same model as the base, but with its concrete type, so TripDirection and
        /// the other ROCOF members can be used. It is readonly and set once.
        /// </summary>
        private readonly global::EkipConnect.Models.emax2dProtectionROCOF _protection;

        public emax2dProtectionROCOFViewModel(global::EkipConnect.Models.emax2dProtectionROCOF protection) : base(protection)
        {
            _protection = protection;

            // These assignments follow base(protection), so they replace any description or image
            // name the base constructor set.
            _description = SharedLocals.ProtectionROCOFDescription;
            _imageName = "Protections.CurveROCOF";
        }


        [Display(ShowCaption = false, HideSeparator = true, GroupName = "EnabledGroup", ControlName = "toggleProtectionEnabled", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool Enabled
        {
            get { return _protection.Enabled; }
            set { _protection.Enabled = value; }
        }


        /// <summary>
        /// Threshold here has a single track bar with no visibility manager, unlike the OV and OV2
        /// view models, which use two.
        /// </summary>
        [Display(Caption = "res:ProtectionROCOFThresholdCaption", Description = "res:ProtectionROCOFThresholdDescription", Image = "Protections.CurveROCOF.png", GroupName = "ThresholdGroup", ControlType = typeof(UxTrackBar), ControlName = "trkROCOFThreshold", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Threshold")]
        public double Threshold
        {
            get { return _protection.Threshold; }
            set { _protection.Threshold = value; }
        }


        [Display(Caption = "res:ProtectionROCOFTimeCaption", Description = "res:ProtectionROCOFTimeDescription", Image = "Protections.CurveROCOF.png", GroupName = "TimeGroup", ControlType = typeof(UxTrackBar), ControlName = "trkROCOFTime", BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Time")]
        public double Time
        {
            get { return _protection.Time; }
            set { _protection.Time = value; }
        }


        /// <summary>
        /// The BooleanControl shows false as the Signal resource and true as Trip, and Order 0 puts
        /// it first in MainParamsTop.
        /// </summary>
        [Display(Caption = "res:ProtectionBehaviour", Description ="res:TripEnabledDescription", GroupName = "MainParamsTop", Order = 0, ControlName = "booleanROCOFTripEnabled", ControlType = typeof(BooleanControl), ControlProperties = "FalseResourceName = Signal; TrueResourceName = Trip", BindToProperty = "Value")]
        public bool TripEnabled
        {
            get { return _protection.TripEnabled; }
            set { _protection.TripEnabled = value; }
        }


        /// <summary>
        /// The Display attribute places the segmented control, and the Bind attribute links that
        /// control's integer SelectedIndex to this enum property. Enum2Int formats the value for
        /// the control, and Int2Enum parses it back. The segments and the enum values therefore
        /// have to stay in step, or a selection will store a different direction.
        /// </summary>
        [Display(Caption = "res:TripDirection", GroupName = "MainParamsBottom", ControlName = "segmentedRocofTripDirection", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters: TripDirection")]
        [Bind(ControlName = "segmentedRocofTripDirection", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public RocofTripDirection TripDirection
        {
            get { return _protection.TripDirection; }
            set { _protection.TripDirection = value; }
        }


        /// <summary>
        /// This protection's block list starts at programmable status A, and no out-of-frequency
        /// block is exposed. The key must match the entry name in the model's collection exactly,
        /// in both the getter and the setter.
        /// </summary>
        [Display(Caption = "res:BlockOnProgStatusA", GroupName = "ProtectionBlocksGroup", ControlName = "toggleROCOFBlockOnProgStatusA", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusA
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled = value; }
        }

        /// <summary>
        /// Status B to D follow the same keyed-lookup pattern as status A.
        /// </summary>
        [Display(Caption = "res:BlockOnProgStatusB", GroupName = "ProtectionBlocksGroup", ControlName = "toggleROCOFBlockOnProgStatusB", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusB
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled = value; }
        }

        [Display(Caption = "res:BlockOnProgStatusC", GroupName = "ProtectionBlocksGroup", ControlName = "toggleROCOFBlockOnProgStatusC", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusC
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled = value; }
        }

        [Display(Caption = "res:BlockOnProgStatusD", GroupName = "ProtectionBlocksGroup", ControlName = "toggleROCOFBlockOnProgStatusD", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusD
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled = value; }
        }
    }
}
