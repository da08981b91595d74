/*
 * Exposes the settings of an emax2ProtectionD model as editable view model properties, with each
 * getter and setter reading or writing the model directly, so the view model keeps no copies of
 * its own. The constructor stores the typed model and then fills the inherited _description and
 * _imageName fields. The properties fall into the groups named in their Display attributes: the
 * enable switch, forward and backward thresholds and times, main parameters, startup behaviour,
 * zone selectivity and status blocks. Startup and zone selectivity settings reach through
 * sub-objects of the model, and block settings look up BlockOnStatusCollection entries by string
 * key on every access.
 */
using EkipConnect.Attributes;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    public class emax2ProtectionDViewModel : ProtectionViewModel
    {
        /// <summary>
        /// This is the same instance that is handed to the base constructor. It is kept with its
        /// own type so the properties can reach emax2ProtectionD members such as
        /// DirectionalStartupBehaviour without a cast.
        /// </summary>
        private readonly emax2ProtectionD _protection;

        /// <summary>
        /// The base constructor runs before this body, so the two inherited fields assigned below
        /// replace any value the base may have set.
        /// </summary>
        public emax2ProtectionDViewModel(emax2ProtectionD protection) : base(protection)
        {
            _protection = protection;

            // The localized text is read once at construction and stored, not looked up each time
            // the description is used.
            _description = SharedLocals.ProtectionDDescription;

            // This name has no file extension, while the Image values in the property attributes
            // below use "Protections.CurveD.png".
            _imageName = "Protections.CurveD";
        }

        /// <summary>
        /// Only this property sets ShowCaption false and HideSeparator true. Its control name
        /// toggleProtectionEnabled is the same one used in the UV and VU view models.
        /// </summary>
        [Display(ShowCaption = false, HideSeparator = true, GroupName = "EnabledGroup", ControlName = "toggleProtectionEnabled", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool Enabled { get => _protection.Enabled; set => _protection.Enabled = value; }

        /// <summary>
        /// The four curve settings share ThresholdGroup and the CurveD image. Each
        /// ControlInitializer string names controlInitializer with the model member, here
        /// ThresholdForward, as its parameter. The string is plain text, so the compiler does not
        /// check it against the property name.
        /// </summary>
        [Display(Caption = "res:ProtectionDThresholdForwardCaption", Description = "res:ProtectionDThresholdForwardDescription", Image = "Protections.CurveD.png",
                 GroupName = "ThresholdGroup", ControlType = typeof(UxTrackBar), ControlName = "trkThresholdForward", BindToProperty = "TopEditValue",
                 ControlInitializer = "controlInitializer; parameters: ThresholdForward")]
        public double ThresholdForward { get => _protection.ThresholdForward; set => _protection.ThresholdForward = value; }

        /// <summary>
        /// The forward time pairs with ThresholdForward above and uses the same group, image and
        /// initializer, with the TimeForward parameter.
        /// </summary>
        [Display(Caption = "res:ProtectionDTimeForwardCaption", Description = "res:ProtectionDTimeForwardDescription", Image = "Protections.CurveD.png",
                 GroupName = "ThresholdGroup", ControlType = typeof(UxTrackBar), ControlName = "trkTimeForward", BindToProperty = "TopEditValue",
                 ControlInitializer = "controlInitializer; parameters: TimeForward")]
        public double TimeForward { get => _protection.TimeForward; set => _protection.TimeForward = value; }

        /// <summary>
        /// The backward pair mirrors the forward pair. Only the resource keys, control names and
        /// model members differ.
        /// </summary>
        [Display(Caption = "res:ProtectionDThresholdBackwardCaption", Description = "res:ProtectionDThresholdBackwardDescription", Image = "Protections.CurveD.png",
                 GroupName = "ThresholdGroup", ControlType = typeof(UxTrackBar), ControlName = "trkThresholdBackward", BindToProperty = "TopEditValue",
                 ControlInitializer = "controlInitializer; parameters: ThresholdBackward")]
        public double ThresholdBackward { get => _protection.ThresholdBackward; set => _protection.ThresholdBackward = value; }

        [Display(Caption = "res:ProtectionDTimeBackwardCaption", Description = "res:ProtectionDTimeBackwardDescription", Image = "Protections.CurveD.png",
                 GroupName = "ThresholdGroup", ControlType = typeof(UxTrackBar), ControlName = "trkTimeBackward", BindToProperty = "TopEditValue",
                 ControlInitializer = "controlInitializer; parameters: TimeBackward")]
        public double TimeBackward { get => _protection.TimeBackward; set => _protection.TimeBackward = value; }

        /// <summary>
        /// This property is typed as DirectionAngle rather than a number. It binds through
        /// SelectedValue of a control whose type is also called DirectionMinimumAngle, and it sits
        /// in MainParamsBottom, apart from the MainParamsTop settings.
        /// </summary>
        [Display(Caption = "res:DirectionMinimumAngle", Description = "res:ProtectionDDirectionMinAngleDescription", ControlType = typeof(DirectionMinimumAngle), ControlName = "directionMinAngle", BindToProperty = "SelectedValue", GroupName = "MainParamsBottom")]
        public DirectionAngle DirectionMinimumAngle { get => _protection.DirectionMinimumAngle; set => _protection.DirectionMinimumAngle = value; }

        /// <summary>
        /// Per its ControlProperties string, the BooleanControl labels false with the Signal
        /// resource and true with Trip. Order = 0 is the only explicit order in this class.
        /// </summary>
        [Display(Caption = "res:ProtectionBehaviour", Description = "res:TripEnabledDescription", GroupName = "MainParamsTop", Order = 0,
            ControlName = "booleanTripEnabled", ControlType = typeof(BooleanControl), ControlProperties = "FalseResourceName = Signal; TrueResourceName = Trip", BindToProperty = "Value")]
        public bool TripEnabled { get => _protection.TripEnabled; set => _protection.TripEnabled = value; }

        /// <summary>
        /// TripOnlyForward and TripOnlyBackward are separate booleans, each written independently
        /// to the model. Nothing in this class ties one to the other.
        /// </summary>
        [Display(Caption = "res:TripOnlyForward", Description = "res:TripOnlyForwardDescription", GroupName = "MainParamsTop", ControlName = "toggleTripOnlyForward", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool TripOnlyForward { get => _protection.TripOnlyForward; set => _protection.TripOnlyForward = value; }

        [Display(Caption = "res:TripOnlyBackward", Description = "res:TripOnlyBackwardDescription", GroupName = "MainParamsTop", ControlName = "toggleTripOnlyBackward", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool TripOnlyBackward { get => _protection.TripOnlyBackward; set => _protection.TripOnlyBackward = value; }

        /// <summary>
        /// The startup settings go through _protection.DirectionalStartupBehaviour on every get and
        /// set, so they always act on whatever object that member holds at the time. A null
        /// sub-object would raise NullReferenceException here.
        /// </summary>
        [Display(Caption = "res:StartupEnabled", GroupName = "StartupBehaviourGroup", ControlName = "toggleStartupEnabled", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool StartupEnabled { get => _protection.DirectionalStartupBehaviour.Enabled; set => _protection.DirectionalStartupBehaviour.Enabled = value; }

        /// <summary>
        /// The initializer parameter names the sub-object's member ThresholdForward, not this
        /// property's name StartupThresholdForward. The initializer is
        /// directionalStartupInitializer rather than controlInitializer.
        /// </summary>
        [Display(Caption = "res:StartupThresholdForward", GroupName = "StartupBehaviourGroup", ControlName = "trkStartupThresholdForward", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "directionalStartupInitializer; parameters:ThresholdForward")]
        public double StartupThresholdForward { get => _protection.DirectionalStartupBehaviour.ThresholdForward; set => _protection.DirectionalStartupBehaviour.ThresholdForward = value; }

        [Display(Caption = "res:StartupThresholdBackward", GroupName = "StartupBehaviourGroup", ControlName = "trkStartupThresholdBackward", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "directionalStartupInitializer; parameters:ThresholdBackward")]
        public double StartupThresholdBackward { get => _protection.DirectionalStartupBehaviour.ThresholdBackward; set => _protection.DirectionalStartupBehaviour.ThresholdBackward = value; }

        /// <summary>
        /// This maps to DirectionalStartupBehaviour.Time, which is a single startup time with no
        /// forward and backward split, unlike the thresholds above.
        /// </summary>
        [Display(Caption = "res:StartupTime", GroupName = "StartupBehaviourGroup", ControlName = "trkStartupTime", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "directionalStartupInitializer; parameters:Time")]
        public double StartupTime { get => _protection.DirectionalStartupBehaviour.Time; set => _protection.DirectionalStartupBehaviour.Time = value; }

        /// <summary>
        /// The zone selectivity settings go through the DirectionalZoneSelectivity sub-object on
        /// every access, in the same way the startup settings use DirectionalStartupBehaviour.
        /// </summary>
        [Display(Caption = "res:ZoneSelectivityEnabled", GroupName = "ZoneSelectivityGroup", ControlName = "toggleZoneSelectivityEnabled", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool ZoneSelectivityEnabled { get => _protection.DirectionalZoneSelectivity.Enabled; set => _protection.DirectionalZoneSelectivity.Enabled = value; }

        /// <summary>
        /// The Bind attribute takes the place of BindToProperty because SelectedIndex is an int
        /// while this property is a ZoneSelectivityType enum. The attribute names Enum2Int as its
        /// Format and Int2Enum as its Parse for the two directions.
        /// </summary>
        [Display(Caption = "res:ZoneSelectivityType", GroupName = "ZoneSelectivityGroup", ControlName = "segmentedZoneSelectivityType", ControlType = typeof(SegmentedControl), ControlInitializer = "directionalSelectivityInitializer; parameters:Type")]
        [Bind(ControlName = "segmentedZoneSelectivityType", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public ZoneSelectivityType ZoneSelectivityType { get => _protection.DirectionalZoneSelectivity.Type; set => _protection.DirectionalZoneSelectivity.Type = value; }

        /// <summary>
        /// Zone selectivity has one forward and one backward time, both set up through
        /// directionalSelectivityInitializer with the sub-object's member names as parameters.
        /// </summary>
        [Display(Caption = "res:ZoneSelectivityTimeForward", GroupName = "ZoneSelectivityGroup", ControlName = "trkZoneSelectivityTimeForward", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "directionalSelectivityInitializer; parameters:TimeForward")]
        public double ZoneSelectivityTimeForward { get => _protection.DirectionalZoneSelectivity.TimeForward; set => _protection.DirectionalZoneSelectivity.TimeForward = value; }

        [Display(Caption = "res:ZoneSelectivityTimeBackward", GroupName = "ZoneSelectivityGroup", ControlName = "trkZoneSelectivityTimeBackward", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "directionalSelectivityInitializer; parameters:TimeBackward")]
        public double ZoneSelectivityTimeBackward { get => _protection.DirectionalZoneSelectivity.TimeBackward; set => _protection.DirectionalZoneSelectivity.TimeBackward = value; }

        /// <summary>
        /// Each block toggle indexes BlockOnStatusCollection with a key equal to its own property
        /// name, and the lookup repeats on every get and set. A misspelt key string compiles
        /// without error.
        /// </summary>
        [Display(Caption = "res:BlockOnStartup", GroupName = "ProtectionBlocksGroup", ControlName = "toggleBlockOnStartup", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnStartup { get => _protection.BlockOnStatusCollection["BlockOnStartup"].Enabled; set => _protection.BlockOnStatusCollection["BlockOnStartup"].Enabled = value; }

        [Display(Caption = "res:BlockOnOutOfFrequency", GroupName = "ProtectionBlocksGroup", ControlName = "toggleBlockOnOutOfFrequency", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnOutOfFrequency { get => _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled; set => _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled = value; }

        /// <summary>
        /// BlockOnProgStatusA to BlockOnProgStatusD differ only in their key, resource caption and
        /// control name.
        /// </summary>
        [Display(Caption = "res:BlockOnProgStatusA", GroupName = "ProtectionBlocksGroup", ControlName = "toggleBlockOnProgStatusA", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusA { get => _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled; set => _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled = value; }

        [Display(Caption = "res:BlockOnProgStatusB", GroupName = "ProtectionBlocksGroup", ControlName = "toggleBlockOnProgStatusB", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusB { get => _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled; set => _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled = value; }

        [Display(Caption = "res:BlockOnProgStatusC", GroupName = "ProtectionBlocksGroup", ControlName = "toggleBlockOnProgStatusC", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusC { get => _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled; set => _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled = value; }

        /// <summary>
        /// This is the last of six block toggles. BlockOnStartup appears only in this view model,
        /// not in the UV or VU ones.
        /// </summary>
        [Display(Caption = "res:BlockOnProgStatusD", GroupName = "ProtectionBlocksGroup", ControlName = "toggleBlockOnProgStatusD", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BlockOnProgStatusD { get => _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled; set => _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled = value; }
    }
}
