/*
 * Gives a form the network, client, status, module-setting, static-address, IEEE 1588, SNTP and
 * time-zone values of a ModbusTcpModule, one property per control. Display and Bind attributes on
 * each property name the control, its group and the control property that carries the value.
 * Getters read the module held in _module, and setters write back to it with no checks of their
 * own; read-only values have getters only. Three properties fold an enum into a bool for two-state
 * controls. The Function property's attribute also names propertyVisibility, which builds an
 * action that passes a layout group and the module to VisibilityManager.
 */
using System;

using EkipConnect.Attributes;
using EkipConnect.Models;

using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace EkipConnect.Modules
{
    public class ModbusTcpViewModel : EthernetModuleViewModel
    {
        /// <summary>
        /// The same object given to the base constructor, kept as ModbusTcpModule so the properties
        /// below can read and write its members.
        /// </summary>
        private readonly ModbusTcpModule _module;

        /// <summary>
        /// No null check happens here; a null module is passed on to the base constructor
        /// unchanged.
        /// </summary>
        public ModbusTcpViewModel(ModbusTcpModule module)
            : base(module)
        {
            _module = module;
        }

        /// <summary>
        /// The current address, subnet mask and gateway are getter-only and shown in
        /// ReadOnlyTextEdit controls, so edits cannot flow back. The writable static values in
        /// staticGroup reuse these caption resources under their own control names.
        /// </summary>
        [Display(Caption = "res:IPAddress", GroupName = "networkGroup", ControlName = "txtAddress", ControlType = typeof(ReadOnlyTextEdit), ControlInitializer = "ipAddressInitializer")]
        [Bind(ControlName = "txtAddress", ControlProperty = "EditValue")]
        public string Address
        {
            get { return _module.Address; }
        }

        [Display(Caption = "res:SubnetMask", GroupName = "networkGroup", ControlName = "txtSubnet", ControlType = typeof(ReadOnlyTextEdit), ControlInitializer = "ipAddressInitializer")]
        [Bind(ControlName = "txtSubnet", ControlProperty = "EditValue")]
        public string SubnetMask
        {
            get { return _module.SubnetMask; }
        }

        [Display(Caption = "res:Gateway", GroupName = "networkGroup", ControlName = "txtGateway", ControlType = typeof(ReadOnlyTextEdit), ControlInitializer = "ipAddressInitializer")]
        [Bind(ControlName = "txtGateway", ControlProperty = "EditValue")]
        public string Gateway
        {
            get { return _module.Gateway; }
        }

        /// <summary>
        /// The three client addresses are shown read-only, each in its own text control (txtClient1
        /// to txtClient3).
        /// </summary>
        [Display(Caption = "res:AddressClient1", GroupName = "connectionsGroup", ControlName = "txtClient1", ControlType = typeof(ReadOnlyTextEdit), ControlInitializer = "ipAddressInitializer")]
        [Bind(ControlName = "txtClient1", ControlProperty = "EditValue")]
        public string ModbusClient1
        {
            get { return _module.ModbusClient1; }
        }

        [Display(Caption = "res:AddressClient2", GroupName = "connectionsGroup", ControlName = "txtClient2", ControlType = typeof(ReadOnlyTextEdit), ControlInitializer = "ipAddressInitializer")]
        [Bind(ControlName = "txtClient2", ControlProperty = "EditValue")]
        public string ModbusClient2
        {
            get { return _module.ModbusClient2; }
        }

        [Display(Caption = "res:AddressClient3", GroupName = "connectionsGroup", ControlName = "txtClient3", ControlType = typeof(ReadOnlyTextEdit), ControlInitializer = "ipAddressInitializer")]
        [Bind(ControlName = "txtClient3", ControlProperty = "EditValue")]
        public string ModbusClient3
        {
            get { return _module.ModbusClient3; }
        }

        [Display(Caption = "res:CrcAlgorithmStatus", GroupName = "statusGroup", ControlName = "stateCrcAlgorithmStatus", ControlType = typeof(StateControlBoolean), ControlInitializer = "crcAlgorithmStatusInitializer")]
        [Bind(ControlName = "stateCrcAlgorithmStatus", ControlProperty = "Value")]
        public bool CrcAlgorithmActive
        {
            // Active maps to true; any other CrcAlgorithmStatus value maps to false.
            get { return _module.CrcAlgorithmStatus == CrcAlgorithmStatus.Active; }
        }

        [Display(Caption = "res:CrcResult", GroupName = "statusGroup", ControlName = "stateCrcResult", ControlType = typeof(StateControlBoolean), ControlInitializer = "errorInitializer")]
        [Bind(ControlName = "stateCrcResult", ControlProperty = "Value")]
        public bool CrcOk
        {
            // CrcOk and EthernetLinkStatus reach their state controls exactly as the module
            // reports them.
            get { return _module.CrcOk; }
        }

        [Display(Caption = "res:EthernetLinkStatus", GroupName = "statusGroup", ControlName = "stateEthernetLinkStatus", ControlType = typeof(StateControlBoolean), ControlInitializer = "errorInitializer")]
        [Bind(ControlName = "stateEthernetLinkStatus", ControlProperty = "Value")]
        public bool EthernetLinkStatus
        {
            get { return _module.EthernetLinkStatus; }
        }

        /// <summary>
        /// Besides binding the bool, this attribute names propertyVisibility with the parameter
        /// Function as its VisibilityManager, linking this property to the visibility helper at the
        /// end of the class.
        /// </summary>
        [Display(Caption = "res:ModuleFunction", GroupName = "moduleSettingsGroup", ControlName = "booleanFunction", ControlType = typeof(BooleanControl), ControlProperties = "FalseResourceName = WebServer; TrueResourceName = ModbusTCP", VisibilityManager = "propertyVisibility; parameters: Function")]
        [Bind(ControlName = "booleanFunction", ControlProperty = "Value")]
        public bool Function
        {
            // Reads true only when the module's function is ModbusTcp. Any other value, including
            // HTTPServer, reads as false, which the control labels WebServer.
            get { return _module.Function == ModbusTcpFunction.ModbusTcp; }

            set
            {
                // True stores ModbusTcp and false always stores HTTPServer, so no other
                // ModbusTcpFunction value can be set through this property.
                _module.Function = value ? ModbusTcpFunction.ModbusTcp : ModbusTcpFunction.HTTPServer;
            }
        }

        /// <summary>
        /// Writable settings from here on pass the bound value to the module unchanged, apart from
        /// the delay-type mapping.
        /// </summary>
        [Display(Caption = "res:GratuitousArpEnabled", GroupName = "moduleSettingsGroup", ControlName = "toggleGratuitousArp", ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleGratuitousArp", ControlProperty = "EditValue")]
        public bool GratuitousArpEnabled
        {
            get { return _module.GratuitousArpEnabled; }

            set
            {
                _module.GratuitousArpEnabled = value;
            }
        }

        /// <summary>
        /// The enum is bound through the segmented control's SelectedIndex, converted by the
        /// Enum2Int format and Int2Enum parse names. PasswordProtectAccess is passed to the
        /// initializer.
        /// </summary>
        [Display(Caption = "res:PasswordProtectAccess", GroupName = "moduleSettingsGroup", ControlName = "segmentPasswordProtectAccess", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters: PasswordProtectAccess")]
        [Bind(ControlName = "segmentPasswordProtectAccess", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public PasswordProtectAccessType PasswordProtectAccess
        {
            get { return _module.PasswordProtectAccess; }

            set
            {
                _module.PasswordProtectAccess = value;
            }
        }

        [Display(Caption = "res:ForceStaticAddress", GroupName = "staticGroup", ControlName = "toggleForceStatic", ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleForceStatic", ControlProperty = "EditValue")]
        public bool ForceStaticAddress
        {
            get { return _module.ForceStaticAddress; }

            set
            {
                _module.ForceStaticAddress = value;
            }
        }

        /// <summary>
        /// The static address, subnet mask and gateway are editable IPAddressTextbox controls. This
        /// class stores the text as given and does no parsing.
        /// </summary>
        [Display(Caption = "res:IPAddress", GroupName = "staticGroup", ControlName = "txtStaticAddress", ControlType = typeof(IPAddressTextbox), ControlInitializer = "staticIpAddressInitializer")]
        [Bind(ControlName = "txtStaticAddress", ControlProperty = "EditValue")]
        public string StaticAddress
        {
            get { return _module.StaticAddress; }

            set
            {
                _module.StaticAddress = value;
            }
        }

        [Display(Caption = "res:SubnetMask", GroupName = "staticGroup", ControlName = "txtStaticSubnet", ControlType = typeof(IPAddressTextbox), ControlInitializer = "staticIpAddressInitializer")]
        [Bind(ControlName = "txtStaticSubnet", ControlProperty = "EditValue")]
        public string StaticSubnetMask
        {
            get { return _module.StaticSubnetMask; }

            set
            {
                _module.StaticSubnetMask = value;
            }
        }

        [Display(Caption = "res:Gateway", GroupName = "staticGroup", ControlName = "txtStaticGateway", ControlType = typeof(IPAddressTextbox), ControlInitializer = "staticIpAddressInitializer")]
        [Bind(ControlName = "txtStaticGateway", ControlProperty = "EditValue")]
        public string StaticGateway
        {
            get { return _module.StaticGateway; }

            set
            {
                _module.StaticGateway = value;
            }
        }

        [Display(Caption = "res:Enabled", GroupName = "ieee1588Group", ControlName = "toggleIEEE1588Enabled", ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleIEEE1588Enabled", ControlProperty = "EditValue")]
        public bool IEEE1588Enabled
        {
            get { return _module.IEEE1588Enabled; }

            set
            {
                _module.IEEE1588Enabled = value;
            }
        }

        /// <summary>
        /// The Slave and Master resources label false and true, so the bool picks one of two roles.
        /// </summary>
        [Display(Caption = "res:Role", GroupName = "ieee1588Group", ControlName = "boolean1588Master", ControlType = typeof(BooleanControl), ControlProperties = "FalseResourceName = Slave; TrueResourceName = Master")]
        [Bind(ControlName = "boolean1588Master", ControlProperty = "Value")]
        public bool IEEE1588IsMaster
        {
            get { return _module.IEEE1588IsMaster; }

            set
            {
                _module.IEEE1588IsMaster = value;
            }
        }

        [Display(Caption = "res:DelayType", GroupName = "ieee1588Group", ControlName = "boolean1588Delay", ControlType = typeof(BooleanControl), ControlProperties = "FalseResourceName = EndToEnd; TrueResourceName = PeerToPeer")]
        [Bind(ControlName = "boolean1588Delay", ControlProperty = "Value")]
        public bool IEEE1588DelayType
        {
            // PeerToPeer reads as true; every other module value reads as false, labelled
            // EndToEnd.
            get { return _module.IEEE1588DelayType == EkipConnect.Models.IEEE1588DelayType.PeerToPeer; }

            set
            {
                // Writing false always stores EndToEnd. A module value that is neither PeerToPeer
                // nor EndToEnd reads as false, so writing it back becomes EndToEnd.
                _module.IEEE1588DelayType = value ? EkipConnect.Models.IEEE1588DelayType.PeerToPeer : EkipConnect.Models.IEEE1588DelayType.EndToEnd;
            }
        }

        /// <summary>
        /// The grand master clock address is read-only, with no setter.
        /// </summary>
        [Display(Caption = "res:GrandMasterClockAddress", GroupName = "ieee1588Group", ControlName = "txtGrandMasterClockAddress", ControlType = typeof(ReadOnlyTextEdit), ControlInitializer = "ipAddressInitializer")]
        [Bind(ControlName = "txtGrandMasterClockAddress", ControlProperty = "EditValue")]
        public string GrandMasterClockAddress
        {
            get { return _module.GrandMasterClockAddress; }
        }

        /// <summary>
        /// The status enum goes to the StateControl unchanged, and IEEE1588Status is passed to the
        /// initializer.
        /// </summary>
        [Display(Caption = "res:IEEE1588Status", GroupName = "ieee1588Group", ControlName = "stateIEEE1588Status", ControlType = typeof(StateControl), ControlInitializer = "controlInitializer; parameters: IEEE1588Status")]
        [Bind(ControlName = "stateIEEE1588Status", ControlProperty = "Value")]
        public IEEE1588Status IEEE1588Status
        {
            get { return _module.IEEE1588Status; }
        }

        [Display(Caption = "res:ClientEnabled", GroupName = "sntpGroup", ControlName = "toggleSNTPClientEnabled", ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleSNTPClientEnabled", ControlProperty = "EditValue")]
        public bool SNTPClientEnabled
        {
            get { return _module.SNTPClientEnabled; }

            set
            {
                _module.SNTPClientEnabled = value;
            }
        }

        /// <summary>
        /// The view-model name ServerAddress reads and writes the module's SNTPServerAddress.
        /// </summary>
        [Display(Caption = "res:ServerAddress", GroupName = "sntpGroup", ControlName = "txtSNTPServerAddress", ControlType = typeof(IPAddressTextbox), ControlInitializer = "staticIpAddressInitializer")]
        [Bind(ControlName = "txtSNTPServerAddress", ControlProperty = "EditValue")]
        public string ServerAddress
        {
            get { return _module.SNTPServerAddress; }

            set
            {
                _module.SNTPServerAddress = value;
            }
        }

        /// <summary>
        /// The time zone string passes through the combo box's EditValue, with TimeZone passed to
        /// the initializer.
        /// </summary>
        [Display(Caption = "res:TimeZone", GroupName = "timeZoneGroup", ControlName = "cmbTimeZone", ControlType = typeof(ImageComboBoxEdit), ControlInitializer = "controlInitializer; parameters:TimeZone")]
        [Bind(ControlName = "cmbTimeZone", ControlProperty = "EditValue")]
        public string TimeZone
        {
            get
            {
                return _module.TimeZone;
            }

            set
            {
                _module.TimeZone = value;
            }
        }

        [Display(Caption = "res:DaylightSaving", GroupName = "timeZoneGroup", ControlName = "toggleDaylight", ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleDaylight", ControlProperty = "EditValue")]
        public bool DaylightSaving
        {
            get { return _module.DaylightSaving; }

            set
            {
                _module.DaylightSaving = value;
            }
        }

        /// <summary>
        /// Returns an action instead of acting at once. The module, property name and binding name
        /// are captured now, and ManageMemberVisibility runs only when the returned action is
        /// invoked with a LayoutGroup.
        /// </summary>
        protected Action<LayoutGroup> propertyVisibility(string propertyName, string bindingName)
        {
            // Each call builds a new delegate over the current _module reference. The group passed
            // to the action at call time is the one handed on, together with the two captured
            // names.
            return group => VisibilityManager.ManageMemberVisibility(group, _module, propertyName, bindingName);
        }
    }
}
