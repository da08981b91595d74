/*
 * Exposes the settings of an emax2d RQ protection model to the UI as bindable properties. The
 * constructor keeps the typed model and sets the inherited description and curve image name. Every
 * property reads and writes one model member directly, with no conversion or range check. This
 * view model carries six numeric settings instead of a single Threshold and Time pair, and all of
 * them sit in ThresholdGroup. The trip behaviour and the five block toggles follow the same layout
 * as the other protection view models, with the block flags looked up by string key in
 * BlockOnStatusCollection.
 */
using EkipConnect.Attributes;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    public class emax2dProtectionRQViewModel : ProtectionViewModel
    {
        /// <summary>
        /// This is the concrete-typed reference to the model passed to base, so Q24, Kq, t24 and
        /// the other RQ members can be used here. It is readonly and assigned once.
        /// </summary>
        private readonly global::EkipConnect.Models.emax2dProtectionRQ _protection;

        public emax2dProtectionRQViewModel(global::EkipConnect.Models.emax2dProtectionRQ protection) : base(protection)
        {
            _protection = protection;

            // This runs after the base constructor, so these values replace any the base set.
            _description = SharedLocals.ProtectionRQDescription;
            _imageName = "Protections.CurveRQ";
        }


        [Display(ShowCaption = false, HideSeparator = true, GroupName = "EnabledGroup", ControlName = "toggleProtectionEnabled", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool Enabled
        {
            get { return _protection.Enabled; }
            set { _protection.Enabled = value; }
        }


        /// <summary>
        /// Each numeric setting has its own track bar. The initializer receives only that
        /// property's name, so the track bars are set up independently of one another.
        /// </summary>
        [Display(Caption = "res:ThresholdQ24", Description = "res:ProtectionRQ2ThresholdQ24Description", Image = "Protections.CurveRQ.png", GroupName = "ThresholdGroup", ControlName = "trkQ24", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Q24")]
        public double Q24
        {
            get { return _protection.Q24; }
            set { _protection.Q24 = value; }
        }


        [Display(Caption = "res:ThresholdQ25", Description = "res:ProtectionRQ2ThresholdQ25Description", Image = "Protections.CurveRQ.png", GroupName = "ThresholdGroup", ControlName = "trkQ25", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Q25")]
        public double Q25
        {
            get { return _protection.Q25; }
            set { _protection.Q25 = value; }
        }


        /// <summary>
        /// Kq and Kq2 are separate model members, each with its own control and its own description
        /// resource.
        /// </summary>
        [Display(Caption = "res:SlopeKq", Description = "res:ProtectionRQ2ThresholdKqDescription", Image = "Protections.CurveRQ.png", GroupName = "ThresholdGroup", ControlName = "trkKq", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Kq")]
        public double Kq
        {
            get { return _protection.Kq; }
            set { _protection.Kq = value; }
        }


        [Display(Caption = "res:SlopeKq2", Description = "res:ProtectionRQ2ThresholdKq2Description", Image = "Protections.CurveRQ.png", GroupName = "ThresholdGroup", ControlName = "trkKq2", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Kq2")]
        public double Kq2
        {
            get { return _protection.Kq2; }
            set { _protection.Kq2 = value; }
        }


        /// <summary>
        /// t24 is grouped with the thresholds in ThresholdGroup rather than in a separate time
        /// group.
        /// </summary>
        [Display(Caption = "res:Timet24", Description = "res:ProtectionRQ2TimeDescription", Image = "Protections.CurveRQ.png", GroupName = "ThresholdGroup", ControlName = "trkt24", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: t24")]
        public double t24
        {
            get { return _protection.t24; }
            set { _protection.t24 = value; }
        }


        /// <summary>
        /// Vmin is the only numeric setting here without an Image entry, so its Display entry names
        /// no curve picture.
        /// </summary>
        [Display(Caption = "res:ThresholdVmin", Description = "res:ProtectionRQ2ThresholdVminDescription", GroupName = "ThresholdGroup", ControlName = "trkVmin", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Vmin")]
        public double Vmin
        {
            get { return _protection.Vmin; }
            set { _protection.Vmin = value; }
        }


        /// <summary>
        /// The BooleanControl shows false as the Signal resource and true as Trip, and Order 0 puts
        /// it first in MainParamsTop.
        /// </summary>
        [Display(Caption = "res:ProtectionBehaviour", Description ="res:TripEnabledDescription", GroupName = "MainParamsTop", Order = 0, ControlName = "booleanRQTripEnabled", ControlType = typeof(BooleanControl), ControlProperties = "FalseResourceName = Signal; TrueResourceName = Trip", BindToProperty = "Value")]
        public bool TripEnabled
        {
            get { return _protection.TripEnabled; }
            set { _protection.TripEnabled = value; }
        }


        /// <summary>
        /// The key must match the model's collection entry name exactly. The getter and setter each
        /// repeat the literal, so a rename must change both.
        /// </summary>
        [Display(Caption = "res:BlockOnOutOfFrequency", GroupName = "ProtectionBlocksGroup", ControlName = "toggleRQBlockOnOutOfFrequency", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnOutOfFrequency
        {
            get { return _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled = value; }
        }

        /// <summary>
        /// The toggles for programmable status A to D use the same keyed lookup, each keyed by the
        /// text of its own property name.
        /// </summary>
        [Display(Caption = "res:BlockOnProgStatusA", GroupName = "ProtectionBlocksGroup", ControlName = "toggleRQBlockOnProgStatusA", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusA
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled = value; }
        }

        [Display(Caption = "res:BlockOnProgStatusB", GroupName = "ProtectionBlocksGroup", ControlName = "toggleRQBlockOnProgStatusB", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusB
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled = value; }
        }

        [Display(Caption = "res:BlockOnProgStatusC", GroupName = "ProtectionBlocksGroup", ControlName = "toggleRQBlockOnProgStatusC", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusC
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled = value; }
        }

        [Display(Caption = "res:BlockOnProgStatusD", GroupName = "ProtectionBlocksGroup", ControlName = "toggleRQBlockOnProgStatusD", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusD
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled = value; }
        }
    }
}
