/*
 * Exposes a LinkModule's network, client, status, module-setting, static-address, IEEE 1588, SNTP
 * and time-zone values as properties for a form. Each property carries a Display attribute and a
 * Bind attribute. Display names a caption resource, a group, a control name and a control type.
 * Bind names that same control and the control property that carries the value. Every getter reads
 * the module held in _module, and every setter writes straight back to it, so the class stores
 * nothing beyond that reference. Read-only values have getters only, and two properties fold an
 * enum into a bool for two-state controls.
 */
using EkipConnect.Attributes;
using EkipConnect.Models;

using DevExpress.XtraEditors;

namespace EkipConnect.Modules
{
    public class LinkViewModel : EthernetModuleViewModel
    {
        /// <summary>
        /// Holds the same object passed to the base constructor, kept with its LinkModule type;
        /// every property below reads or writes through this reference.
        /// </summary>
        private readonly LinkModule _module;

        /// <summary>
        /// A null module is not checked here. It goes to the base constructor and into _module, so
        /// if the base accepts it, the first property read throws a NullReferenceException.
        /// </summary>
        public LinkViewModel(LinkModule module)
            : base(module)
        {
            _module = module;
        }

        /// <summary>
        /// Address, SubnetMask and Gateway in networkGroup show the module's current values in
        /// ReadOnlyTextEdit controls. They have no setter, so nothing typed into these controls can
        /// reach the module. The editable static values further down reuse the same caption
        /// resources under different control names (txtStaticAddress and so on), so the caption
        /// alone does not tell the two sets apart.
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
        /// The three client addresses are read-only strings passed through unchanged. On every
        /// property in this class, Display and Bind name the same control, and no two properties
        /// share a control name.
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
            // True only for CrcAlgorithmStatus.Active. Every other value of the enum reads as
            // false, so the boolean state control cannot tell those other values apart.
            get { return _module.CrcAlgorithmStatus == CrcAlgorithmStatus.Active; }
        }

        /// <summary>
        /// CrcOk and the flags after it reach their StateControlBoolean exactly as the module
        /// reports them. No inversion happens here; how true or false is drawn is left to the
        /// control and the initializer it names.
        /// </summary>
        [Display(Caption = "res:CrcResult", GroupName = "statusGroup", ControlName = "stateCrcResult", ControlType = typeof(StateControlBoolean), ControlInitializer = "errorInitializer")]
        [Bind(ControlName = "stateCrcResult", ControlProperty = "Value")]
        public bool CrcOk
        {
            get { return _module.CrcOk; }
        }

        [Display(Caption = "res:EthernetLinkStatus", GroupName = "statusGroup", ControlName = "stateEthernetLinkStatus", ControlType = typeof(StateControlBoolean), ControlInitializer = "errorInitializer")]
        [Bind(ControlName = "stateEthernetLinkStatus", ControlProperty = "Value")]
        public bool EthernetLinkStatus
        {
            get { return _module.EthernetLinkStatus; }
        }

        [Display(Caption = "res:SNTPServerError", GroupName = "statusGroup", ControlName = "stateServerError", ControlType = typeof(StateControlBoolean), ControlInitializer = "errorInitializer")]
        [Bind(ControlName = "stateServerError", ControlProperty = "Value")]
        public bool SNTPServerError
        {
            get { return _module.SNTPServerError; }
        }

        [Display(Caption = "res:SNTPServerSynchronized", GroupName = "statusGroup", ControlName = "stateServerSynchronized", ControlType = typeof(StateControlBoolean), ControlInitializer = "errorInitializer")]
        [Bind(ControlName = "stateServerSynchronized", ControlProperty = "Value")]
        public bool SNTPServerSynchronized
        {
            get { return _module.SNTPServerSynchronized; }
        }

        /// <summary>
        /// From here on, each writable setting passes the bound value straight to the module. The
        /// view model does no validation and no conversion, except for the delay type below.
        /// </summary>
        [Display(Caption = "res:GratuitousArpEnabled", GroupName = "moduleSettingsGroup", ControlName = "toggleGratuitousARP", ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleGratuitousARP", ControlProperty = "EditValue")]
        public bool GratuitousARPEnabled
        {
            get { return _module.GratuitousArpEnabled; }

            set
            {
                _module.GratuitousArpEnabled = value;
            }
        }

        /// <summary>
        /// The enum is bound to the segmented control's SelectedIndex, with the Enum2Int format and
        /// Int2Enum parse names marking the conversion between enum and index. The initializer
        /// entry passes PasswordProtectAccess as its parameter.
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
        /// StaticAddress, StaticSubnetMask and StaticGateway are editable IPAddressTextbox controls
        /// with staticIpAddressInitializer. This class does no parsing or format checking of the
        /// address text; whatever string the control delivers is stored in the module as is.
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
        /// ControlProperties name Slave as the false resource and Master as the true one, so the
        /// module's bool is shown as one of two roles.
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
            // Maps the enum to the BooleanControl: PeerToPeer reads as true, and any other module
            // value reads as false, which the control labels EndToEnd.
            get { return _module.IEEE1588DelayType == EkipConnect.Models.IEEE1588DelayType.PeerToPeer; }

            set
            {
                // Writing true stores PeerToPeer, and writing false always stores EndToEnd. For
                // example, if the module holds a value that is neither, reading it gives false,
                // and writing that false back stores EndToEnd.
                _module.IEEE1588DelayType = value ? EkipConnect.Models.IEEE1588DelayType.PeerToPeer : EkipConnect.Models.IEEE1588DelayType.EndToEnd;
            }
        }

        /// <summary>
        /// This boundary clock toggle sits in ieee1588Group with the other IEEE 1588 settings and
        /// passes its bool through unchanged.
        /// </summary>
        [Display(Caption = "res:BoundaryClockEnabled", GroupName = "ieee1588Group", ControlName = "toggleIEEE1588BoundaryClock", ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleIEEE1588BoundaryClock", ControlProperty = "EditValue")]
        public bool IEEE1588BoundaryClockEnabled
        {
            get { return _module.IEEE1588BoundaryClockEnabled; }

            set
            {
                _module.IEEE1588BoundaryClockEnabled = value;
            }
        }

        /// <summary>
        /// The grand master clock address is read-only and shown with the same ipAddressInitializer
        /// as the network addresses.
        /// </summary>
        [Display(Caption = "res:GrandMasterClockAddress", GroupName = "ieee1588Group", ControlName = "txtGrandMasterClockAddress", ControlType = typeof(ReadOnlyTextEdit), ControlInitializer = "ipAddressInitializer")]
        [Bind(ControlName = "txtGrandMasterClockAddress", ControlProperty = "EditValue")]
        public string GrandMasterClockAddress
        {
            get { return _module.GrandMasterClockAddress; }
        }

        /// <summary>
        /// The IEEE1588Status enum goes to a StateControl unchanged, not folded to a bool. The
        /// initializer entry passes IEEE1588Status as its parameter.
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
        /// The view-model name ServerAddress maps to the module's SNTPServerAddress, so a search
        /// for one name will not find the other. Like the static addresses, the string is not
        /// checked here.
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
        /// The time zone travels as a string through the combo box's EditValue. The initializer
        /// entry passes TimeZone as its parameter.
        /// </summary>
        [Display(Caption = "res:TimeZone", GroupName = "timeZoneGroup", ControlName = "cmbTimeZone", ControlType = typeof(ImageComboBoxEdit), ControlInitializer = "controlInitializer; parameters:TimeZone")]
        [Bind(ControlName = "cmbTimeZone", ControlProperty = "EditValue")]
        public string TimeZone
        {
            get { return _module.TimeZone; }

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
    }
}
