/*
 * Extends emax2ProtectionS2ViewModel with the settings that the emax2dProtectionS2 model adds:
 * startup behaviour, zone selectivity, and status-based blocks. Each property forwards to a nested
 * object or a keyed entry on the model, so the values live only in the model. The base constructor
 * receives the same instance, so both layers act on one object. Every group name and control name
 * declared here ends in "2". Startup controls use startupInitializer, and zone selectivity
 * controls use selectivityInitializer; here the parameter key names the nested member, not the
 * property.
 */
using EkipConnect.Attributes;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
namespace EkipConnect.Modules
{
    public class emax2dProtectionS2ViewModel : emax2ProtectionS2ViewModel
    {
        /// <summary>
        /// Typed as emax2dProtectionS2 so that the added members, such as StartupBehaviour and
        /// ZoneSelectivity, can be reached without casting.
        /// </summary>
        private readonly emax2dProtectionS2 _protection;
        public emax2dProtectionS2ViewModel(emax2dProtectionS2 protection)
            : base(protection)
        {
            _protection = protection;
        }
        /// <summary>
        /// Both accessors dereference StartupBehaviour, so the model must hold a non-null
        /// StartupBehaviour whenever the view reads or writes any of the three startup properties.
        /// </summary>
        [Display(Caption = "res:StartupEnabled",
            GroupName = "StartupBehaviourGroup2",
            ControlName = "toggleStartupEnabled2",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool StartupEnabled
        {
            get { return _protection.StartupBehaviour.Enabled; }
            set { _protection.StartupBehaviour.Enabled = value; }
        }
        /// <summary>
        /// The parameter key "Threshold" names the StartupBehaviour member, not this property,
        /// which is called StartupThreshold. A renamed property therefore keeps the key Threshold.
        /// </summary>
        [Display(Caption = "res:StartupThreshold",
            GroupName = "StartupBehaviourGroup2",
            ControlName = "trkStartupThreshold2",
            ControlType = typeof(UxTrackBar),
            BindToProperty = "TopEditValue",
            ControlInitializer = "startupInitializer; parameters:Threshold")]
        public double StartupThreshold
        {
            get { return _protection.StartupBehaviour.Threshold; }
            set { _protection.StartupBehaviour.Threshold = value; }
        }
        /// <summary>
        /// Key "Time" again refers to StartupBehaviour.Time, through the same startupInitializer
        /// used for the startup threshold.
        /// </summary>
        [Display(Caption = "res:StartupTime",
            GroupName = "StartupBehaviourGroup2",
            ControlName = "trkStartupTime2",
            ControlType = typeof(UxTrackBar),
            BindToProperty = "TopEditValue",
            ControlInitializer = "startupInitializer; parameters:Time")]
        public double StartupTime
        {
            get { return _protection.StartupBehaviour.Time; }
            set { _protection.StartupBehaviour.Time = value; }
        }
        /// <summary>
        /// Dereferences ZoneSelectivity on every access, so it must be non-null while the view is
        /// bound. The type and time properties below depend on the same object.
        /// </summary>
        [Display(Caption = "res:ZoneSelectivityEnabled",
            GroupName = "ZoneSelectivityGroup2",
            ControlName = "toggleZoneSelectivityEnabled2",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool ZoneSelectivityEnabled
        {
            get { return _protection.ZoneSelectivity.Enabled; }
            set { _protection.ZoneSelectivity.Enabled = value; }
        }
        /// <summary>
        /// The Display ControlName and the Bind target are both
        /// "segmentedZoneSelectivityType2"; SelectedIndex is mapped to the enum through Enum2Int
        /// and Int2Enum, so segment order must match enum order.
        /// </summary>
        [Display(Caption = "res:ZoneSelectivityType",
            GroupName = "ZoneSelectivityGroup2",
            ControlName = "segmentedZoneSelectivityType2",
            ControlType = typeof(SegmentedControl),
            ControlInitializer = "selectivityInitializer; parameters:Type")]
        [Bind(ControlName = "segmentedZoneSelectivityType2", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public ZoneSelectivityType ZoneSelectivityType
        {
            get { return _protection.ZoneSelectivity.Type; }
            set { _protection.ZoneSelectivity.Type = value; }
        }
        /// <summary>
        /// Shares selectivityInitializer with the type segment, using the key "Time" instead of
        /// "Type". It binds TopEditValue like the other trackbars.
        /// </summary>
        [Display(Caption = "res:ZoneSelectivityTime",
            GroupName = "ZoneSelectivityGroup2",
            ControlName = "trkZoneSelectivityTime2",
            ControlType = typeof(UxTrackBar),
            BindToProperty = "TopEditValue",
            ControlInitializer = "selectivityInitializer; parameters:Time")]
        public double ZoneSelectivityTime
        {
            get { return _protection.ZoneSelectivity.Time; }
            set { _protection.ZoneSelectivity.Time = value; }
        }
        /// <summary>
        /// Among the four view models, only this one has a "BlockOnStartup" key. The other four
        /// block keys match those used by the RV and SofV views. Every access indexes the
        /// collection again, so an entry must exist under this exact string.
        /// </summary>
        [Display(Caption = "res:BlockOnStartup", GroupName = "ProtectionBlocksGroup2",
            ControlName = "toggleBlockOnStartup2",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool BlockOnStartup
        {
            get { return _protection.BlockOnStatusCollection["BlockOnStartup"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnStartup"].Enabled = value; }
        }
        /// <summary>
        /// Keyed lookup on "BlockOnOutOfFrequency". The group and control names carry the "2"
        /// suffix used throughout this class.
        /// </summary>
        [Display(Caption = "res:BlockOnOutOfFrequency", GroupName = "ProtectionBlocksGroup2",
            ControlName = "toggleBlockOnOutOfFrequency2",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool BlockOnOutOfFrequency
        {
            get { return _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled = value; }
        }
        /// <summary>
        /// Keyed lookup on "BlockOnProgStatusA" in ProtectionBlocksGroup2.
        /// </summary>
        [Display(Caption = "res:BlockOnProgStatusA", GroupName = "ProtectionBlocksGroup2",
            ControlName = "toggleBlockOnProgStatusA2",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool BlockOnProgStatusA
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled = value; }
        }
        /// <summary>
        /// Keyed lookup on "BlockOnProgStatusB". The key string must match the collection entry
        /// exactly.
        /// </summary>
        [Display(Caption = "res:BlockOnProgStatusB", GroupName = "ProtectionBlocksGroup2",
            ControlName = "toggleBlockOnProgStatusB2",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool BlockOnProgStatusB
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled = value; }
        }
        /// <summary>
        /// Keyed lookup on "BlockOnProgStatusC" in ProtectionBlocksGroup2.
        /// </summary>
        [Display(Caption = "res:BlockOnProgStatusC", GroupName = "ProtectionBlocksGroup2",
            ControlName = "toggleBlockOnProgStatusC2",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool BlockOnProgStatusC
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled = value; }
        }
        /// <summary>
        /// Keyed lookup on "BlockOnProgStatusD", the last block toggle in this view.
        /// </summary>
        [Display(Caption = "res:BlockOnProgStatusD", GroupName = "ProtectionBlocksGroup2",
            ControlName = "toggleBlockOnProgStatusD2",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue")]
        public bool BlockOnProgStatusD
        {
            get { return _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled; }
            set { _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled = value; }
        }
    }
}
