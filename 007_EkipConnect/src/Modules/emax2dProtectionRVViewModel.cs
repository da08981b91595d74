/*
 * Exposes the settings of an emax2dProtectionRV model to a view that is built from attributes.
 * Every public property reads and writes the wrapped model directly and keeps no copy, so an edit
 * in a control reaches the model at once and a reread returns the model's current value. Each
 * Display attribute names the control type, the control name, the group, and the control property
 * to bind. Trackbars also name an initializer entry whose parameter key matches the property name.
 * The constructor passes the model to ProtectionViewModel, then sets the description and image
 * name fields that come from that base class.
 */
using EkipConnect.Attributes;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
namespace EkipConnect.Modules
{
    public class emax2dProtectionRVViewModel : ProtectionViewModel
    {
        /// <summary>
        /// Typed reference to the same object handed to the base constructor, so the properties can
        /// reach the RV members without casting.
        /// </summary>
        private readonly emax2dProtectionRV _protection;
        public emax2dProtectionRVViewModel(emax2dProtectionRV protection)
            : base(protection)
        {
            _protection = protection;
            // These assignments run after the base constructor has finished, so they replace
            // whatever that constructor left in the two inherited fields.
            _description = SharedLocals.ProtectionRVDescription;
            _imageName = "Protections.CurveRV";
        }
        /// <summary>
        /// The group name "EnabledGroup" and the control name "toggleProtectionEnabled" also appear
        /// in the SofV view model, so this toggle's names are not unique to RV. It requests no
        /// caption and no separator.
        /// </summary>
        [Display(ShowCaption = false, HideSeparator = true, GroupName = "EnabledGroup",
            ControlName = "toggleProtectionEnabled",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool Enabled
        {
            get { return _protection.Enabled; }
            set { _protection.Enabled = value; }
        }
		
        /// <summary>
        /// The text after "parameters:" is the same as the property name (Threshold), and the
        /// trackbar's TopEditValue carries the bound value. Time and ResetTime follow the same key
        /// pattern.
        /// </summary>
        [Display(Caption = "res:ProtectionRVThresholdCaption",
            Description = "res:ProtectionRVThresholdDescription",
            Image = "Protections.CurveRV.png",
            GroupName = "ThresholdGroup",
            ControlType = typeof(UxTrackBar),
            ControlName = "trkRVThreshold",
            BindToProperty = "TopEditValue",
            ControlInitializer = "controlInitializer; parameters: Threshold")]
        public double Threshold
        {
            get { return _protection.Threshold; }
            set { _protection.Threshold = value; }
        }
        /// <summary>
        /// Sits in TimeGroup together with ResetTime, while Threshold has a group of its own.
        /// Threshold and Time use the same curve image.
        /// </summary>
        [Display(Caption = "res:ProtectionRVTimeCaption",
            Description = "res:ProtectionRVTimeDescription",
            Image = "Protections.CurveRV.png",
            GroupName = "TimeGroup",
            ControlType = typeof(UxTrackBar),
            ControlName = "trkRVTime",
            BindToProperty = "TopEditValue",
            ControlInitializer = "controlInitializer; parameters: Time")]
        public double Time
        {
            get { return _protection.Time; }
            set { _protection.Time = value; }
        }
        /// <summary>
        /// Has no Image entry, unlike Threshold and Time, and uses the shared res:ResetTime keys
        /// instead of keys specific to RV.
        /// </summary>
        [Display(Caption = "res:ResetTime",
            Description = "res:ResetTimeDescription",
            GroupName = "TimeGroup",
            ControlType = typeof(UxTrackBar),
            ControlName = "trkRVResetTime",
            BindToProperty = "TopEditValue",
            ControlInitializer = "controlInitializer; parameters: ResetTime")]
        public double ResetTime
        {
            get { return _protection.ResetTime; }
            set { _protection.ResetTime = value; }
        }
        /// <summary>
        /// BooleanControl maps false to the Signal resource and true to Trip, so a model value of
        /// false shows Signal. In this class, only this property sets Order.
        /// </summary>
        [Display(Caption = "res:ProtectionBehaviour",
            Description = "res:TripEnabledDescription",
            GroupName = "MainParamsTop",
            Order = 0,
            ControlName = "booleanRVTripEnabled",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = Signal; TrueResourceName = Trip",
            BindToProperty = "Value")]
        public bool TripEnabled
        {
            get { return _protection.TripEnabled; }
            set { _protection.TripEnabled = value; }
        }
        /// <summary>
        /// Each block toggle indexes the status collection with a string key equal to its own
        /// property name. The getter and setter look the key up again on every call, so the
        /// collection must hold an entry under that exact key whenever the view reads or writes the
        /// property.
        /// </summary>
        [Display(Caption = "res:BlockOnOutOfFrequency", GroupName = "ProtectionBlocksGroup",
            ControlName = "toggleRVBlockOnOutOfFrequency",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool BlockOnOutOfFrequency
        {
            get { return _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled = value; }
        }
        /// <summary>
        /// Same keyed lookup as BlockOnOutOfFrequency, using the key "BlockOnProgStatusA".
        /// </summary>
        [Display(Caption = "res:BlockOnProgStatusA", GroupName = "ProtectionBlocksGroup",
            ControlName = "toggleRVBlockOnProgStatusA",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool BlockOnProgStatusA
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled = value; }
        }
        /// <summary>
        /// Keyed lookup on "BlockOnProgStatusB". Its control name follows the same toggleRV prefix
        /// as the other block toggles.
        /// </summary>
        [Display(Caption = "res:BlockOnProgStatusB", GroupName = "ProtectionBlocksGroup",
            ControlName = "toggleRVBlockOnProgStatusB",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool BlockOnProgStatusB
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled = value; }
        }
        /// <summary>
        /// Keyed lookup on "BlockOnProgStatusC" within ProtectionBlocksGroup.
        /// </summary>
        [Display(Caption = "res:BlockOnProgStatusC", GroupName = "ProtectionBlocksGroup",
            ControlName = "toggleRVBlockOnProgStatusC",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool BlockOnProgStatusC
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled = value; }
        }
        /// <summary>
        /// Keyed lookup on "BlockOnProgStatusD", the last of the five block toggles in this view.
        /// </summary>
        [Display(Caption = "res:BlockOnProgStatusD", GroupName = "ProtectionBlocksGroup",
            ControlName = "toggleRVBlockOnProgStatusD",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool BlockOnProgStatusD
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled = value; }
        }
    }
}
