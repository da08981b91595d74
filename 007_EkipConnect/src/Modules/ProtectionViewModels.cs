/*
 * Maps each protection model to its settings view model and defines several of those view models.
 * ProtectionViewModelFactory picks the view model by the protection's exact runtime type. Each
 * view model exposes get/set properties that read and write straight through to the protection
 * object it wraps. Display and Bind attributes on those properties name, as strings, the control,
 * group, caption resources and the initializer or visibility handlers to use. This code only
 * declares those attributes, and other code reads them.
 */
using System;
using System.ComponentModel;
using EkipConnect.Models;
using EkipConnect.Attributes;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Holds no state: it is one long chain of exact-type tests that ends in a null fallback.
    /// </summary>
    public static class ProtectionViewModelFactory
    {
        /// <summary>
        /// Compares protection.GetType() with typeof(...) for equality instead of using is, so a
        /// subclass of a listed type gets no match of its own and falls through to null unless its
        /// exact type is listed too. Because each test is exact, at most one branch can match, and
        /// the order of the tests does not change the result. A null protection throws
        /// NullReferenceException on the first GetType() call instead of returning null.
        /// </summary>
        public static ProtectionViewModel CreateViewModel(Protection protection)
        {
            #region E-Max2
            // Each branch pairs one model type with its view model. A new protection type needs
            // its own branch here, or the factory returns null for it.
            if (protection.GetType() == typeof(emax2ProtectionL))
                return new emax2ProtectionLViewModel(protection as emax2ProtectionL);

            if (protection.GetType() == typeof(emax2ProtectionS))
                return new emax2ProtectionSViewModel(protection as emax2ProtectionS);

            if (protection.GetType() == typeof(emax2ProtectionS2))
                return new emax2ProtectionS2ViewModel(protection as emax2ProtectionS2);

            if (protection.GetType() == typeof(emax2ProtectionI))
                return new emax2ProtectionIViewModel(protection as emax2ProtectionI);

            if (protection.GetType() == typeof(emax2ProtectionG))
                return new emax2ProtectionGViewModel(protection as emax2ProtectionG);

            if (protection.GetType() == typeof(emax2ProtectionGext))
                return new emax2ProtectionGextViewModel(protection as emax2ProtectionGext);

            if (protection.GetType() == typeof(emax2ProtectionMDGF))
                return new emax2ProtectionMDGFViewModel(protection as emax2ProtectionMDGF);

            if (protection.GetType() == typeof(emax2ProtectionMCR))
                return new emax2ProtectionMCRViewModel(protection as emax2ProtectionMCR);

            if (protection.GetType() == typeof(emax2ProtectionD))
                return new emax2ProtectionDViewModel(protection as emax2ProtectionD);
            #endregion

            #region E-Max2/Display

            // The display variants are separate exact types, so an emax2dProtectionS never takes
            // the emax2ProtectionS branch above, whatever it derives from.
            if (protection.GetType() == typeof(emax2dProtectionS))
                return new emax2dProtectionSViewModel(protection as emax2dProtectionS);

            if (protection.GetType() == typeof(emax2dProtectionS2))
                return new emax2dProtectionS2ViewModel(protection as emax2dProtectionS2);

            if (protection.GetType() == typeof(emax2dProtectionI))
                return new emax2dProtectionIViewModel(protection as emax2dProtectionI);

            // 2I and 2IRelt are distinct exact types, and each needs its own branch and view
            // model.
            if (protection.GetType() == typeof(emax2dProtection2I))
                return new emax2dProtection2IViewModel(protection as emax2dProtection2I);

            if (protection.GetType() == typeof(emax2dProtection2IRelt))
                return new emax2dProtection2IReltViewModel(protection as emax2dProtection2IRelt);

            if (protection.GetType() == typeof(emax2dProtectionG))
                return new emax2dProtectionGViewModel(protection as emax2dProtectionG);

            if (protection.GetType() == typeof(emax2dProtectionIU))
                return new emax2dProtectionIUViewModel(protection as emax2dProtectionIU);

            if (protection.GetType() == typeof(emax2dProtectionOV))
                return new emax2dProtectionOVViewModel(protection as emax2dProtectionOV);

            if (protection.GetType() == typeof(emax2dProtectionOV2))
                return new emax2dProtectionOV2ViewModel(protection as emax2dProtectionOV2);

            if (protection.GetType() == typeof(emax2dProtectionUV))
                return new emax2dProtectionUVViewModel(protection as emax2dProtectionUV);

            if (protection.GetType() == typeof(emax2dProtectionUV2))
                return new emax2dProtectionUV2ViewModel(protection as emax2dProtectionUV2);

            if (protection.GetType() == typeof(emax2dProtectionRV))
                return new emax2dProtectionRVViewModel(protection as emax2dProtectionRV);

            if (protection.GetType() == typeof(emax2dProtectionVU))
                return new emax2dProtectionVUViewModel(protection as emax2dProtectionVU);

            if (protection.GetType() == typeof(emax2dProtectionOF))
                return new emax2dProtectionOFViewModel(protection as emax2dProtectionOF);

            if (protection.GetType() == typeof(emax2dProtectionOF2))
                return new emax2dProtectionOF2ViewModel(protection as emax2dProtectionOF2);

            if (protection.GetType() == typeof(emax2dProtectionUF))
                return new emax2dProtectionUFViewModel(protection as emax2dProtectionUF);

            if (protection.GetType() == typeof(emax2dProtectionUF2))
                return new emax2dProtectionUF2ViewModel(protection as emax2dProtectionUF2);

            if (protection.GetType() == typeof(emax2dProtectionOP))
                return new emax2dProtectionOPViewModel(protection as emax2dProtectionOP);

            if (protection.GetType() == typeof(emax2dProtectionOQ))
                return new emax2dProtectionOQViewModel(protection as emax2dProtectionOQ);

            if (protection.GetType() == typeof(emax2dProtectionRP))
                return new emax2dProtectionRPViewModel(protection as emax2dProtectionRP);

            if (protection.GetType() == typeof(emax2dProtectionRQ))
                return new emax2dProtectionRQViewModel(protection as emax2dProtectionRQ);

            if (protection.GetType() == typeof(emax2dProtectionUP))
                return new emax2dProtectionUPViewModel(protection as emax2dProtectionUP);

            if (protection.GetType() == typeof(emax2dProtectionROCOF))
                return new emax2dProtectionROCOFViewModel(protection as emax2dProtectionROCOF);

            if (protection.GetType() == typeof(emax2dProtectionRC))
                return new emax2dProtectionRCViewModel(protection as emax2dProtectionRC);

            if (protection.GetType() == typeof(emax2dProtectionSofV))
                return new emax2dProtectionSofVViewModel(protection as emax2dProtectionSofV);

            if (protection.GetType() == typeof(emax2dProtectionSofV2))
                return new emax2dProtectionSofV2ViewModel(protection as emax2dProtectionSofV2);

            if (protection.GetType() == typeof(emax2dProtection59Vi))
                return new emax2dProtection59ViViewModel(protection as emax2dProtection59Vi);

            if (protection.GetType() == typeof(emax2dProtection27Vd))
                return new emax2dProtection27VdViewModel(protection as emax2dProtection27Vd);

            #endregion

            #region EkipUP
            // Only the L protection of EkipUP has an entry of its own. Any other EkipUP protection
            // reaches null unless its exact type is one of those listed above.
            if (protection.GetType() == typeof(ekipupProtectionL))
                return new ekipupProtectionLViewModel(protection as ekipupProtectionL);
            #endregion

            // Callers get null for any unlisted type and must handle it.
            return null;
        }
    }

    #region LSI

    /// <summary>
    /// Reuses all of emax2ProtectionLViewModel and adds only an Enabled toggle on top.
    /// </summary>
    public class ekipupProtectionLViewModel : emax2ProtectionLViewModel
    {
        /// <summary>
        /// Held with its ekipupProtectionL type, so Enabled reads and writes this object directly.
        /// </summary>
        private readonly ekipupProtectionL _protection;

        public ekipupProtectionLViewModel(ekipupProtectionL protection)
            : base(protection)
        {
            _protection = protection;
        }

        /// <summary>
        /// Has no caption and no separator, so the toggle sits alone in EnabledGroup, with its
        /// EditValue bound to this property.
        /// </summary>
        [Display(
            ShowCaption = false,
            HideSeparator = true,
            GroupName = "EnabledGroup",
            ControlName = "toggleProtectionEnabled",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool Enabled
        {
            // A pass-through with no caching, so every read returns the model's current value.
            get { return _protection.Enabled; }
            set { _protection.Enabled = value; }
        }
    }

    #endregion

    #region E-Max2/Display

    /// <summary>
    /// Settings view model for the 2I protection. It is built directly on ProtectionViewModel
    /// instead of on another emax2 view model, so every setting it shows is declared here.
    /// </summary>
    public class emax2dProtection2IViewModel : ProtectionViewModel
    {
        private readonly emax2dProtection2I _protection;

        public emax2dProtection2IViewModel(emax2dProtection2I protection)
            : base(protection)
        {
            _protection = protection;

            // _description and _imageName are inherited fields. Setting them in the constructor
            // gives them their values as soon as the object exists.
            _description = SharedLocals.Protection2IDescription;
            _imageName = "Protections.Curve2I";
        }

        /// <summary>
        /// Casts Breaker with as, so it yields null when the breaker is not an Emax2Display, and
        /// callers must check for that.
        /// </summary>
        private Emax2Display _emax2d { get { return _protection.Breaker as Emax2Display; } }

        /// <summary>
        /// Group and control names here carry a 2 or 2I suffix (EnabledGroup2,
        /// toggleProtectionEnabled2), which keeps them apart from the names the other view models
        /// in this file use. Unlike the other Enabled toggles, this one also names a visibility
        /// handler, with Enabled as its argument.
        /// </summary>
        [Display(ShowCaption = false,
            HideSeparator = true,
            GroupName = "EnabledGroup2",
            ControlName = "toggleProtectionEnabled2",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue",
            VisibilityManager = "visibilityManager; parameters: Enabled")]
        public bool Enabled
        {
            get { return _protection.Enabled; }
            set { _protection.Enabled = value; }
        }

        /// <summary>
        /// Handler strings take the form "name; parameters: X", where X matches the property name.
        /// Renaming a property does not update these strings, so they must be changed by hand to
        /// match.
        /// </summary>
        [Display(Caption = "res:Protection2IThresholdCaption",
            Description = "res:Protection2IThresholdDescription",
            Warning = "res:Protection2IThresholdWarning",
            Image = "Protections.Curve2I.png",
            GroupName = "ThresholdGroup2",
            ControlType = typeof(UxTrackBar),
            ControlName = "trkThreshold2I",
            BindToProperty = "TopEditValue",
            ControlInitializer = "controlInitializer; parameters: Threshold")]
        public double Threshold
        {
            get { return _protection.Threshold; }
            set { _protection.Threshold = value; }
        }

        /// <summary>
        /// Unlike Threshold, DelayOff and DelayOn also name a visibility handler, and each passes
        /// its own property name to it.
        /// </summary>
        [Display(Caption = "res:Protection2IDelayOffCaption",
            Description = "res:Protection2IDelayOffDescription",
            GroupName = "ThresholdGroup2",
            ControlType = typeof(UxTrackBar),
            ControlName = "trkDelayOff2I",
            BindToProperty = "TopEditValue",
            ControlInitializer = "controlInitializer; parameters: DelayOff",
            VisibilityManager = "visibilityManager; parameters: DelayOff")]
        public double DelayOff
        {
            get { return _protection.DelayOff; }
            set { _protection.DelayOff = value; }
        }

        /// <summary>
        /// Shares ThresholdGroup2 and the same handlers as DelayOff, but gives only a caption and
        /// no description resource.
        /// </summary>
        [Display(Caption = "res:Protection2IDelayOnCaption",
            GroupName = "ThresholdGroup2",
            ControlType = typeof(UxTrackBar),
            ControlName = "trkDelayOn2I",
            BindToProperty = "TopEditValue",
            ControlInitializer = "controlInitializer; parameters: DelayOn",
            VisibilityManager = "visibilityManager; parameters: DelayOn")]
        public double DelayOn
        {
            get { return _protection.DelayOn; }
            set { _protection.DelayOn = value; }
        }

        /// <summary>
        /// SecondIMode is an enum, while the segmented control works with SelectedIndex, which is
        /// an int. The Bind attribute names the Format and Parse converters for the two directions
        /// between them.
        /// </summary>
        [Display(Caption = "res:SecondIMode",
           GroupName = "ThresholdGroup2",
           ControlName = "segmentedSecondIMode",
           ControlType = typeof(SegmentedControl),
           ControlInitializer = "controlInitializer; parameters: SecondIMode")]
        [Bind(ControlName = "segmentedSecondIMode",
            ControlProperty = "SelectedIndex",
            Format = "Enum2Int",
            Parse = "Int2Enum")]
        public SecondIMode SecondIMode
        {
            get { return _protection.SecondIMode; }
            set { _protection.SecondIMode = value; }
        }

        /// <summary>
        /// Function is an int bound to the custom control's Value property, and no Format or Parse
        /// is named for it.
        /// </summary>
        [Display(Caption = "res:Function",
            GroupName = "ThresholdGroup2",
            ControlName = "custFunction",
            ControlType = typeof(CustomEventControl),
            ControlInitializer = "controlInitializer; parameters: Function",
            VisibilityManager = "visibilityManager; parameters: Function")]
        [Bind(ControlName = "custFunction",
            ControlProperty = "Value")]
        public int Function
        {
            get { return _protection.Function; }
            set { _protection.Function = value; }
        }

        /// <summary>
        /// The zone selectivity settings go through the nested ZoneSelectivity object, and both
        /// accessors throw if that object is null. These two properties use
        /// selectivityVisibilityManager and selectivityInitializer instead of the general handlers.
        /// </summary>
        [Display(Caption = "res:ZoneSelectivityEnabled",
            GroupName = "ZoneSelectivityGroup2",
            ControlName = "toggleZoneSelectivityEnabled2I",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue",
            VisibilityManager = "selectivityVisibilityManager; parameters: Enabled")]
        public bool ZoneSelectivityEnabled
        {
            get { return _protection.ZoneSelectivity.Enabled; }
            set { _protection.ZoneSelectivity.Enabled = value; }
        }

        /// <summary>
        /// Type is an enum mapped to the segmented control's SelectedIndex through the same named
        /// converters as SecondIMode.
        /// </summary>
        [Display(Caption = "res:ZoneSelectivityType",
            GroupName = "ZoneSelectivityGroup2",
            ControlName = "segmentedZoneSelectivityType2I",
            ControlType = typeof(SegmentedControl),
            ControlInitializer = "selectivityInitializer; parameters:Type",
            VisibilityManager = "selectivityVisibilityManager; parameters: Type")]
        [Bind(ControlName = "segmentedZoneSelectivityType2I",
            ControlProperty = "SelectedIndex",
            Format = "Enum2Int",
            Parse = "Int2Enum")]
        public ZoneSelectivityType ZoneSelectivityType
        {
            get { return _protection.ZoneSelectivity.Type; }
            set { _protection.ZoneSelectivity.Type = value; }
        }
    }

    /// <summary>
    /// Extends the emax2 G view model with startup behaviour, zone selectivity and block-on-status
    /// settings for the display variant. The base class supplies the remaining settings.
    /// </summary>
    public class emax2dProtectionGViewModel : emax2ProtectionGViewModel
    {
        /// <summary>
        /// Held with its display type, and every property added below reads and writes through it.
        /// </summary>
        private readonly emax2dProtectionG _protection;

        public emax2dProtectionGViewModel(emax2dProtectionG protection)
            : base(protection)
        {
            _protection = protection;
        }

        /// <summary>
        /// The three startup properties share StartupBehaviourGroup. The threshold and time track
        /// bars call startupInitializer, each with its own parameter name.
        /// </summary>
        [Display(Caption = "res:StartupEnabled",
            GroupName = "StartupBehaviourGroup",
            ControlName = "toggleStartupEnabled",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool StartupEnabled
        {
            get { return _protection.StartupBehaviour.Enabled; }
            set { _protection.StartupBehaviour.Enabled = value; }
        }


        [Display(
            Caption = "res:StartupThreshold",
            GroupName = "StartupBehaviourGroup",
            ControlName = "trkStartupThreshold",
            ControlType = typeof(UxTrackBar),
            BindToProperty = "TopEditValue",
            ControlInitializer = "startupInitializer; parameters:Threshold")]
        public double StartupThreshold
        {
            get { return _protection.StartupBehaviour.Threshold; }
            set { _protection.StartupBehaviour.Threshold = value; }
        }


        [Display(
            Caption = "res:StartupTime",
            GroupName = "StartupBehaviourGroup",
            ControlName = "trkStartupTime",
            ControlType = typeof(UxTrackBar),
            BindToProperty = "TopEditValue",
            ControlInitializer = "startupInitializer; parameters:Time")]
        public double StartupTime
        {
            get { return _protection.StartupBehaviour.Time; }
            set { _protection.StartupBehaviour.Time = value; }
        }

        /// <summary>
        /// Unlike in the 2I view model, these zone selectivity properties name no visibility
        /// handler, and a Time setting is added as well.
        /// </summary>
        [Display(Caption = "res:ZoneSelectivityEnabled",
            GroupName = "ZoneSelectivityGroup",
            ControlName = "toggleZoneSelectivityEnabled",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool ZoneSelectivityEnabled
        {
            get { return _protection.ZoneSelectivity.Enabled; }
            set { _protection.ZoneSelectivity.Enabled = value; }
        }

        [Display(Caption = "res:ZoneSelectivityType",
            GroupName = "ZoneSelectivityGroup",
            ControlName = "segmentedZoneSelectivityType",
            ControlType = typeof(SegmentedControl),
            ControlInitializer = "selectivityInitializer; parameters:Type")]
        [Bind(ControlName = "segmentedZoneSelectivityType",
            ControlProperty = "SelectedIndex",
            Format = "Enum2Int",
            Parse = "Int2Enum")]
        public ZoneSelectivityType ZoneSelectivityType
        {
            get { return _protection.ZoneSelectivity.Type; }
            set { _protection.ZoneSelectivity.Type = value; }
        }

        [Display(
            Caption = "res:ZoneSelectivityTime",
            GroupName = "ZoneSelectivityGroup",
            ControlName = "trkZoneSelectivityTime",
            ControlType = typeof(UxTrackBar),
            BindToProperty = "TopEditValue",
            ControlInitializer = "selectivityInitializer; parameters:Time")]
        public double ZoneSelectivityTime
        {
            get { return _protection.ZoneSelectivity.Time; }
            set { _protection.ZoneSelectivity.Time = value; }
        }

        /// <summary>
        /// Each block toggle looks up its entry in BlockOnStatusCollection on every get and set, by
        /// a string key equal to the property name. That key must exist in the collection, and a
        /// wrong or renamed key is not caught at compile time.
        /// </summary>
        [Display(Caption = "res:BlockOnStartup",
            GroupName = "ProtectionBlocksGroup",
            ControlName = "toggleBlockOnStartup",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool BlockOnStartup
        {
            get { return _protection.BlockOnStatusCollection["BlockOnStartup"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnStartup"].Enabled = value; }
        }

        [Display(Caption = "res:BlockOnOutOfFrequency",
            GroupName = "ProtectionBlocksGroup",
            ControlName = "toggleBlockOnOutOfFrequency",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool BlockOnOutOfFrequency
        {
            get { return _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled = value; }
        }

        [Display(Caption = "res:BlockOnProgStatusA",
            GroupName = "ProtectionBlocksGroup",
            ControlName = "toggleBlockOnProgStatusA",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool BlockOnProgStatusA
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled = value; }
        }

        [Display(Caption = "res:BlockOnProgStatusB",
            GroupName = "ProtectionBlocksGroup",
            ControlName = "toggleBlockOnProgStatusB",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool BlockOnProgStatusB
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled = value; }
        }

        [Display(Caption = "res:BlockOnProgStatusC",
            GroupName = "ProtectionBlocksGroup",
            ControlName = "toggleBlockOnProgStatusC",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool BlockOnProgStatusC
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled = value; }
        }

        [Display(Caption = "res:BlockOnProgStatusD",
            GroupName = "ProtectionBlocksGroup",
            ControlName = "toggleBlockOnProgStatusD",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool BlockOnProgStatusD
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled = value; }
        }
    }

    /// <summary>
    /// Settings view model for the IU protection. Like the 2I one, it is built on
    /// ProtectionViewModel, with its own description and curve image.
    /// </summary>
    public class emax2dProtectionIUViewModel : ProtectionViewModel
    {
        private readonly emax2dProtectionIU _protection;

        public emax2dProtectionIUViewModel(emax2dProtectionIU protection)
            : base(protection)
        {
            _protection = protection;

            // Same constructor pattern as the 2I view model: the inherited description and image
            // key are set once here.
            _description = SharedLocals.ProtectionIUDescription;
            _imageName = "Protections.CurveIU";
        }

        [Display(ShowCaption = false,
            HideSeparator = true,
            GroupName = "EnabledGroup",
            ControlName = "toggleProtectionEnabled",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool Enabled
        {
            get { return _protection.Enabled; }
            set { _protection.Enabled = value; }
        }

        /// <summary>
        /// Threshold and Time each get their own group and track bar. Both call controlInitializer
        /// with the property name as the argument.
        /// </summary>
        [Display(Caption = "res:ProtectionIUThresholdCaption",
            Description = "res:ProtectionIUThresholdDescription",
            Image = "Protections.CurveIU.png",
            GroupName = "ThresholdGroup",
            ControlType = typeof(UxTrackBar),
            ControlName = "trkThreshold",
            BindToProperty = "TopEditValue",
            ControlInitializer = "controlInitializer; parameters: Threshold")]
        public double Threshold
        {
            get { return _protection.Threshold; }
            set { _protection.Threshold = value; }
        }

        [Display(Caption = "res:ProtectionIUTimeCaption",
            Description = "res:ProtectionIUTimeDescription",
            Image = "Protections.CurveIU.png",
            GroupName = "TimeGroup",
            ControlType = typeof(UxTrackBar),
            ControlName = "trkTime",
            BindToProperty = "TopEditValue",
            ControlInitializer = "controlInitializer; parameters: Time")]
        public double Time
        {
            get { return _protection.Time; }
            set { _protection.Time = value; }
        }

        /// <summary>
        /// Shown as a BooleanControl in MainParamsTop at Order 0. ControlProperties names a
        /// resource for each value, so false is labelled with the Signal resource and true with the
        /// Trip resource.
        /// </summary>
        [Display(Caption = "res:ProtectionBehaviour",
            Description = "res:TripEnabledDescription",
            GroupName = "MainParamsTop",
            Order = 0,
            ControlName = "booleanTripEnabled",
            ControlType = typeof(BooleanControl),
            ControlProperties = "FalseResourceName = Signal; TrueResourceName = Trip",
            BindToProperty = "Value")]
        public bool TripEnabled
        {
            get { return _protection.TripEnabled; }
            set { _protection.TripEnabled = value; }
        }
    }

    #endregion
}
