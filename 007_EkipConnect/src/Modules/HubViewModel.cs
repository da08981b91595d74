/*
 * Presents a device's hub module as bindable properties for a settings screen. The properties
 * cover read-only network and status values, editable toggles, static address, SNTP and time zone
 * settings, plus the Modbus RTU and TCP roles, which live on sibling submodules of the same parent
 * device rather than on the hub module. Attributes on each property name the control, its group,
 * the bound control property and, where given, an initializer or visibility manager; several of
 * those names match methods near the end of this class. Role changes raised by the submodules are
 * re-raised here so the role controls refresh. CommitChanges writes the hub module first and the
 * two roles only after it succeeds, and ConfigurePoll adds both roles to polling after the base
 * setup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using EkipConnect.Attributes;
using EkipConnect.Models;
using EkipConnect.Modules;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Information;
using EkipConnect.Services.Notification;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Passes the hub module on to the EthernetModuleViewModel base; most properties below read and
    /// write this module directly, without raising change notifications of their own.
    /// </summary>
    public class HubViewModel : EthernetModuleViewModel
    {
        /// <summary>
        /// The hub module behind almost every property; its ParentDevice is also the route to the
        /// Modbus submodules.
        /// </summary>
        private readonly HubModule _module;

        /// <summary>
        /// Owning view model given by the creator; kept here and exposed through Parent, which may
        /// replace it later.
        /// </summary>
        private ViewModelBase _parent;
        /// <summary>
        /// Backing field for CompatibilityMessage, written only through its setter.
        /// </summary>
        private string _compatibilityMessage;

        public HubViewModel(HubModule module, ViewModelBase parent)
            : base(module)
        {
            _parent = parent;
            _module = module;
            
            // Both submodule getters are dereferenced here, so the module's parent device must
            // already provide its Modbus RTU and TCP submodules when this view model is created.
            // The forwarded name is the same as this class's ModbusRtuRole property, so a role
            // change on the submodule refreshes the control bound here; other property changes on
            // the submodule are ignored.
            modbusRtuModule.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "ModbusRtuRole")
                    OnPropertyChanged(e.PropertyName);
            };

            // Same forwarding for the TCP submodule: only ModbusTcpRole is re-raised, under the
            // name of the matching property of this class.
            modbusTcpModule.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "ModbusTcpRole")
                    OnPropertyChanged(e.PropertyName);
            };
        }

        /// <summary>
        /// Read on every access rather than cached, so the submodule getters below always follow
        /// the hub module's current parent device.
        /// </summary>
        private Device device
        {
            get { return _module.ParentDevice; }
        }

        private ModbusRtuModule modbusRtuModule
        {
            // Returns null when the parent device is not an IModuleProvider; otherwise the RTU
            // submodule from its module collection.
            get { return device is IModuleProvider ? (device as IModuleProvider).Modules.ModbusRtu : null; }
        }

        private ModbusTcpModule modbusTcpModule
        {
            // Same lookup as modbusRtuModule, returning the TCP submodule or null.
            get { return device is IModuleProvider ? (device as IModuleProvider).Modules.ModbusTcp : null; }
        }

        internal ViewModelBase Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        /// <summary>
        /// Unlike the module-backed properties, this value is held on the view model itself and
        /// assigned through SetProperty.
        /// </summary>
        internal string CompatibilityMessage
        {
            get { return _compatibilityMessage; }
            set { SetProperty(ref _compatibilityMessage, value); }
        }

        #region General
        
        /// <summary>
        /// Getter only, so the bound ReadOnlyTextEdit shows the module's current password and
        /// nothing can be written back from the control.
        /// </summary>
        [Display(Caption = "res:Password", GroupName = "passwordGroup",
            ControlName = "txtPassword", ControlType = typeof(ReadOnlyTextEdit), ControlInitializer = "ipAddressInitializer")]
        [Bind(ControlName = "txtPassword", ControlProperty = "EditValue")]
        public string Password
        {
            get { return _module.Password; }
        }

        /// <summary>
        /// Address, subnet mask and gateway report the module's current network values; the
        /// editable static values are a separate set of properties in the Network region.
        /// </summary>
        [Display(Caption = "res:IPAddress", GroupName = "networkGroup",
            ControlName = "txtAddress", ControlType = typeof(ReadOnlyTextEdit), ControlInitializer = "ipAddressInitializer")]
        [Bind(ControlName = "txtAddress", ControlProperty = "EditValue")]
        public string Address
        {
            get { return _module.Address; }
        }

        [Display(Caption = "res:SubnetMask", GroupName = "networkGroup",
            ControlName = "txtSubnet", ControlType = typeof(ReadOnlyTextEdit), ControlInitializer = "ipAddressInitializer")]
        [Bind(ControlName = "txtSubnet", ControlProperty = "EditValue")]
        public string SubnetMask
        {
            get { return _module.SubnetMask; }
        }

        [Display(Caption = "res:Gateway", GroupName = "networkGroup",
            ControlName = "txtGateway", ControlType = typeof(ReadOnlyTextEdit), ControlInitializer = "ipAddressInitializer")]
        [Bind(ControlName = "txtGateway", ControlProperty = "EditValue")]
        public string Gateway
        {
            get { return _module.Gateway; }
        }

        [Display(Caption = "res:AddressClient1", GroupName = "connectionsGroup",
            ControlName = "txtClient1", ControlType = typeof(ReadOnlyTextEdit), ControlInitializer = "ipAddressInitializer")]
        [Bind(ControlName = "txtClient1", ControlProperty = "EditValue")]
        public string ModbusClient1
        {
            get { return _module.ModbusClient1; }
        }

        /// <summary>
        /// Status flags: each is a getter-only bool shown by a StateControlBoolean, and the
        /// initializer name picks its captions and colours, for instance
        /// stateEnabledDisabledInitializer below gives Enabled on green and Disabled on yellow.
        /// </summary>
        [Display(Caption = "res:PublishEnabled", GroupName = "statusGroup",
            ControlName = "statePublishEnabled", ControlType = typeof(StateControlBoolean), ControlInitializer = "stateEnabledDisabledInitializer")]
        [Bind(ControlName = "statePublishEnabled", ControlProperty = "Value")]
        public bool PublishEnabled
        {
            get { return _module.PublishEnabled; }
        }

        [Display(Caption = "res:ModbusEnabled", GroupName = "statusGroup",
            ControlName = "stateModbusEnabled", ControlType = typeof(StateControlBoolean), ControlInitializer = "stateEnabledDisabledInitializer")]
        [Bind(ControlName = "stateModbusEnabled", ControlProperty = "Value")]
        public bool ModbusEnabled
        {
            get { return _module.ModbusEnabled; }
        }

        [Display(Caption = "res:SntpStatus", GroupName = "statusGroup",
            ControlName = "stateSntpStatus", ControlType = typeof(StateControlBoolean), ControlInitializer = "errorInitializer")]
        [Bind(ControlName = "stateSntpStatus", ControlProperty = "Value")]
        public bool SntpStatus
        {
            get { return _module.SntpStatus; }
        }

        [Display(Caption = "res:SntpSynchronized", GroupName = "statusGroup",
           ControlName = "stateSntpSynchronized", ControlType = typeof(StateControlBoolean), ControlInitializer = "errorInitializer")]
        [Bind(ControlName = "stateSntpSynchronized", ControlProperty = "Value")]
        public bool SntpSynchronized
        {
            get { return _module.SntpSynchronized; }
        }

        [Display(Caption = "res:CrcAlgorithmStatus", GroupName = "statusGroup",
           ControlName = "stateCrcAlgorithmStatus", ControlType = typeof(StateControlBoolean), ControlInitializer = "crcAlgorithmStatusInitializer")]
        [Bind(ControlName = "stateCrcAlgorithmStatus", ControlProperty = "Value")]
        public bool CrcAlgorithmActive
        {
            // Maps the module's CrcAlgorithmStatus to a flag: true only for Active, false for
            // every other value of the enum.
            get { return _module.CrcAlgorithmStatus == CrcAlgorithmStatus.Active; }
        }

        [Display(Caption = "res:CrcResult", GroupName = "statusGroup",
           ControlName = "stateCrcResult", ControlType = typeof(StateControlBoolean), ControlInitializer = "errorInitializer")]
        [Bind(ControlName = "stateCrcResult", ControlProperty = "Value")]
        public bool CrcOk
        {
            get { return _module.CrcOk; }
        }

        [Display(Caption = "res:EthernetLinkStatus", GroupName = "statusGroup",
           ControlName = "stateEthernetLinkStatus", ControlType = typeof(StateControlBoolean), ControlInitializer = "errorInitializer")]
        [Bind(ControlName = "stateEthernetLinkStatus", ControlProperty = "Value")]
        public bool EthernetLinkStatus
        {
            get { return _module.EthernetLinkStatus; }
        }

        /// <summary>
        /// Uses the Present and Absent captions of stateAbsentPresentInitializer instead of Enabled
        /// and Disabled.
        /// </summary>
        [Display(Caption = "res:NewFirmwareAvailable", GroupName = "statusGroup",
           ControlName = "stateNewFwAvailable", ControlType = typeof(StateControlBoolean), ControlInitializer = "stateAbsentPresentInitializer")]
        [Bind(ControlName = "stateNewFwAvailable", ControlProperty = "Value")]
        public bool NewFirmwareAvailable
        {
            get { return _module.NewFirmwareAvailable; }
        }

        [Display(Caption = "res:JsonBuffer", GroupName = "statusGroup",
           ControlName = "stateJsonBuffer", ControlType = typeof(StateControlBoolean), ControlInitializer = "errorInitializer")]
        [Bind(ControlName = "stateJsonBuffer", ControlProperty = "Value")]
        public bool JsonBuffer
        {
            get { return _module.JsonBuffer; }
        }

        [Display(Caption = "res:ConfigurationSession", GroupName = "statusGroup",
           ControlName = "stateConfigurationSession", ControlType = typeof(StateControlBoolean), ControlInitializer = "stateEnabledDisabledInitializer")]
        [Bind(ControlName = "stateConfigurationSession", ControlProperty = "Value")]
        public bool ConfigurationSession
        {
            get { return _module.ConfigurationSession; }
        }

        [Display(Caption = "res:ExecutableFileMatching", GroupName = "statusGroup",
           ControlName = "stateExecutableFileMatching", ControlType = typeof(StateControlBoolean), ControlInitializer = "errorInitializer")]
        [Bind(ControlName = "stateExecutableFileMatching", ControlProperty = "Value")]
        public bool ExecutableFileMatching
        {
            get { return _module.ExecutableFileMatching; }
        }

        [Display(Caption = "res:ClockUpdateHardening", GroupName = "statusGroup",
           ControlName = "stateClockUpdateHardening", ControlType = typeof(StateControlBoolean), ControlInitializer = "errorInitializer")]
        [Bind(ControlName = "stateClockUpdateHardening", ControlProperty = "Value")]
        public bool ClockUpdateHardening
        {
            get { return _module.ClockUpdateHardening; }
        }

        /// <summary>
        /// Editable settings: the setter assigns straight to the module with no validation or
        /// notification here, and nothing is written out until CommitChanges writes the module's
        /// out-of-sync properties.
        /// </summary>
        [Display(Caption = "res:IotEnabled", GroupName = "moduleSettingsGroup",
            ControlName = "toggleIotEnabled", ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleIotEnabled", ControlProperty = "EditValue")]
        public bool IotEnabled
        {
            get { return _module.IotEnabled; }
            set { _module.IotEnabled = value; }
        }

        [Display(Caption = "res:GratuitousArpEnabled", GroupName = "moduleSettingsGroup",
            ControlName = "toggleGratuitousArp", ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleGratuitousArp", ControlProperty = "EditValue")]
        public bool GratuitousArpEnabled
        {
            get { return _module.GratuitousArpEnabled; }
            set { _module.GratuitousArpEnabled = value; }
        }

        [Display(Caption = "res:CrlEnabled", GroupName = "moduleSettingsGroup",
            ControlName = "toggleCrlEnabled", ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleCrlEnabled", ControlProperty = "EditValue")]
        public bool CrlEnabled
        {
            get { return _module.CrlEnabled; }
            set { _module.CrlEnabled = value; }
        }

        [Display(Caption = "res:ClockUpdateHardeningEnabled", GroupName = "moduleSettingsGroup",
            ControlName = "toggleClockUpdateHardening", ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleClockUpdateHardening", ControlProperty = "EditValue")]
        public bool ClockUpdateHardeningEnabled
        {
            get { return _module.ClockUpdateHardeningEnabled; }
            set { _module.ClockUpdateHardeningEnabled = value; }
        }

        /// <summary>
        /// Reads and writes the role on the RTU submodule, not on the hub module, so CommitChanges
        /// writes it through a separate call. The enum is exchanged with the segmented control's
        /// integer SelectedIndex through the Enum2Int and Int2Enum converters, and
        /// modbusRtuVisibilityManager expands or collapses the group according to whether the
        /// submodule is present.
        /// </summary>
        [Display(Caption = "res:EkipComModbusRs485Selection", GroupName = "moduleSettingsGroup",
            ControlName = "segmentedModbusRtuRole", ControlType = typeof(SegmentedControl), ControlInitializer = "modbusRtuRoleInitializer",
            VisibilityManager = "modbusRtuVisibilityManager")]
        [Bind(ControlName = "segmentedModbusRtuRole", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public ModbusRtuRole ModbusRtuRole
        {
            get { return modbusRtuModule.ModbusRtuRole; }
            set { modbusRtuModule.ModbusRtuRole = value; }
        }

        /// <summary>
        /// TCP counterpart of ModbusRtuRole, backed by the TCP submodule and committed after the
        /// RTU role.
        /// </summary>
        [Display(Caption = "res:EkipComModbusTcpSelection", GroupName = "moduleSettingsGroup",
            ControlName = "segmentedModbusTcpRole", ControlType = typeof(SegmentedControl), ControlInitializer = "modbusTcpRoleInitializer",
            VisibilityManager = "modbusTcpVisibilityManager")]
        [Bind(ControlName = "segmentedModbusTcpRole", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public ModbusTcpRole ModbusTcpRole
        {
            get { return modbusTcpModule.ModbusTcpRole; }
            set { modbusTcpModule.ModbusTcpRole = value; }
        }

        #endregion

        #region Network

        /// <summary>
        /// Static addressing settings: the toggle and the three IPAddressTextbox values below are
        /// forwarded unchanged to the module's static fields, separate from the read-only current
        /// Address, SubnetMask and Gateway.
        /// </summary>
        [Display(Caption = "res:ForceStaticAddress", GroupName = "staticGroup",
            ControlName = "toggleForceStatic", ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleForceStatic", ControlProperty = "EditValue")]
        public bool ForceStaticAddress
        {
            get { return _module.ForceStaticAddress; }
            set { _module.ForceStaticAddress = value; }
        }

        [Display(Caption = "res:IPAddress", GroupName = "staticGroup",
            ControlName = "txtStaticAddress", ControlType = typeof(IPAddressTextbox), ControlInitializer = "staticIpAddressInitializer")]
        [Bind(ControlName = "txtStaticAddress", ControlProperty = "EditValue")]
        public string StaticAddress
        {
            get { return _module.StaticAddress; }
            set { _module.StaticAddress = value; }
        }

        [Display(Caption = "res:SubnetMask", GroupName = "staticGroup",
            ControlName = "txtStaticSubnet", ControlType = typeof(IPAddressTextbox), ControlInitializer = "staticIpAddressInitializer")]
        [Bind(ControlName = "txtStaticSubnet", ControlProperty = "EditValue")]
        public string StaticSubnetMask
        {
            get { return _module.StaticSubnetMask; }
            set { _module.StaticSubnetMask = value; }
        }

        [Display(Caption = "res:Gateway", GroupName = "staticGroup",
            ControlName = "txtStaticGateway", ControlType = typeof(IPAddressTextbox), ControlInitializer = "staticIpAddressInitializer")]
        [Bind(ControlName = "txtStaticGateway", ControlProperty = "EditValue")]
        public string StaticGateway
        {
            get { return _module.StaticGateway; }
            set { _module.StaticGateway = value; }
        }

        #endregion

        #region Sntp

        [Display(Caption = "res:ClientEnabled", GroupName = "sntpGroup",
            ControlName = "toggleSNTPClientEnabled", ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleSNTPClientEnabled", ControlProperty = "EditValue")]
        public bool SNTPClientEnabled
        {
            get { return _module.SNTPClientEnabled; }
            set { _module.SNTPClientEnabled = value; }
        }

        /// <summary>
        /// Reuses the static IP textbox and its initializer; the value is stored on the module as
        /// SNTPServerAddress, under a shorter property name here.
        /// </summary>
        [Display(Caption = "res:ServerAddress", GroupName = "sntpGroup",
            ControlName = "txtSNTPServerAddress", ControlType = typeof(IPAddressTextbox), ControlInitializer = "staticIpAddressInitializer")]
        [Bind(ControlName = "txtSNTPServerAddress", ControlProperty = "EditValue")]
        public string ServerAddress
        {
            get { return _module.SNTPServerAddress; }
            set { _module.SNTPServerAddress = value; }
        }

        /// <summary>
        /// The ControlInitializer string carries a parameter after the semicolon, here
        /// SNTPServerLocation; SelectedIndex is converted to and from the enum as for the Modbus
        /// roles.
        /// </summary>
        [Display(Caption = "res:ServerLocation", GroupName = "sntpGroup",
            ControlName = "segmentedSNTPServerLocation", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters: SNTPServerLocation")]
        [Bind(ControlName = "segmentedSNTPServerLocation", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public SNTPServerLocationType SNTPServerLocation
        {
            get { return _module.SNTPServerLocation; }
            set { _module.SNTPServerLocation = value; }
        }

        #endregion

        #region TimeZone

        /// <summary>
        /// Time zone is exchanged as a string through the combo box's EditValue, with the
        /// controlInitializer entry given TimeZone as its parameter.
        /// </summary>
        [Display(Caption = "res:TimeZone", GroupName = "timeZoneGroup",
            ControlName = "cmbTimeZone", ControlType = typeof(ImageComboBoxEdit), ControlInitializer = "controlInitializer; parameters:TimeZone")]
        [Bind(ControlName = "cmbTimeZone", ControlProperty = "EditValue")]
        public string TimeZone
        {
            get { return _module.TimeZone; }
            set { _module.TimeZone = value; }
        }

        [Display(Caption = "res:DaylightSaving", GroupName = "timeZoneGroup",
            ControlName = "toggleDaylight", ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleDaylight", ControlProperty = "EditValue")]
        public bool DaylightSaving
        {
            get { return _module.DaylightSaving; }
            set { _module.DaylightSaving = value; }
        }

        #endregion

        /// <summary>
        /// Returns the setup for an Enabled/Disabled status control: true shows the Enabled
        /// resource in white on the theme's functional green, false shows Disabled in dark slate
        /// gray on functional yellow. The control passed in must be a StateControlBoolean, since
        /// each line casts it with as and assigns through the result.
        /// </summary>
        protected Action<Control> stateEnabledDisabledInitializer()
        {
            return x =>
            {
                (x as StateControlBoolean).TrueResourceName = "Enabled";
                (x as StateControlBoolean).FalseResourceName = "Disabled";
                (x as StateControlBoolean).TrueBackColor = Theme.FunctionalGreen;
                (x as StateControlBoolean).FalseBackColor = Theme.FunctionalYellow;
                (x as StateControlBoolean).TrueForeColor = Color.White;
                (x as StateControlBoolean).FalseForeColor = Color.DarkSlateGray;
            };
        }

        /// <summary>
        /// Same colours as stateEnabledDisabledInitializer, with Present for true and Absent for
        /// false.
        /// </summary>
        protected Action<Control> stateAbsentPresentInitializer()
        {
            return x =>
            {
                (x as StateControlBoolean).TrueResourceName = "Present";
                (x as StateControlBoolean).FalseResourceName = "Absent";
                (x as StateControlBoolean).TrueBackColor = Theme.FunctionalGreen;
                (x as StateControlBoolean).FalseBackColor = Theme.FunctionalYellow;
                (x as StateControlBoolean).TrueForeColor = Color.White;
                (x as StateControlBoolean).FalseForeColor = Color.DarkSlateGray;
            };
        }

        /// <summary>
        /// Captures the RTU submodule once, when the initializer is requested, and hands it with
        /// the ModbusRtuRole property name to ControlInitializer.Init, so the role control is set
        /// up from the submodule rather than from the hub module.
        /// </summary>
        protected Action<Control> modbusRtuRoleInitializer()
        {
            var model = modbusRtuModule;
            return x => { ControlInitializer.Init(x, model, "ModbusRtuRole"); };
        }

        /// <summary>
        /// TCP version of modbusRtuRoleInitializer, using ModbusTcpRole on the TCP submodule.
        /// </summary>
        protected Action<Control> modbusTcpRoleInitializer()
        {
            var model = modbusTcpModule;
            return x => { ControlInitializer.Init(x, model, "ModbusTcpRole"); };
        }

        /// <summary>
        /// Returns an action for a layout group: it expands the group at once if the RTU submodule
        /// is present and collapses it otherwise, then subscribes so each later Present change on
        /// the submodule repeats that. Each run of the action adds one more subscription.
        /// </summary>
        protected Action<LayoutGroup> modbusRtuVisibilityManager(string propertyName)
        {
            return x =>
            {
                x.Expanded = modbusRtuModule.Present;

                modbusRtuModule.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "Present")
                        x.Expanded = modbusRtuModule.Present;
                };
            };
        }

        /// <summary>
        /// Same behaviour as modbusRtuVisibilityManager, driven by the TCP submodule's Present
        /// flag.
        /// </summary>
        protected Action<LayoutGroup> modbusTcpVisibilityManager(string propertyName)
        {
            return x =>
            {
                x.Expanded = modbusTcpModule.Present;

                modbusTcpModule.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "Present")
                        x.Expanded = modbusTcpModule.Present;
                };
            };
        }

        /// <summary>
        /// Writes in a fixed chain and stops at the first failure: the hub module's out-of-sync
        /// properties, then the RTU role, then the TCP role. The success notification appears only
        /// if all three writes return true; for example, if the hub write succeeds but the RTU
        /// write fails, the TCP role is not written and this method shows no notification.
        /// </summary>
        public override void CommitChanges()
        {
            // CheckValidityBeforeWrite is set to false for the hub module only; the two role
            // writes leave that option unset.
            bool okMainModule = _module.WriteProperties(new WriteOptions() { WriteOutOfSyncOnly = true, CheckValidityBeforeWrite = false });
            if (okMainModule)
            {
                bool okRtu = modbusRtuModule.WriteProperty("ModbusRtuRole", new WriteOptions() { WriteOutOfSyncOnly = true });
                if (okRtu)
                {
                    bool okTcp = modbusTcpModule.WriteProperty("ModbusTcpRole", new WriteOptions() { WriteOutOfSyncOnly = true });
                    if(okTcp)
                        NotificationService.ShowNotification(SharedLocals.ProgramSuccess, NotificationType.Success);
                }
            }
        }

        /// <summary>
        /// After the base setup, the two roles are polled on their own submodules, since neither
        /// belongs to the hub module.
        /// </summary>
        public override void ConfigurePoll()
        {
            base.ConfigurePoll();
            
            modbusRtuModule.PollProperty("ModbusRtuRole");
            modbusTcpModule.PollProperty("ModbusTcpRole");
        }
    }
}
