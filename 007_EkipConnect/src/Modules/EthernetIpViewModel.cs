/*
 * Presents an EthernetIpModule through attribute-tagged properties, adding network, status, static
 * address, IEEE 1588, SNTP and time zone groups on top of the MAC address that
 * EthernetModuleViewModel binds. The networkGroup and statusGroup properties have getters only and
 * show the module's current values in read-only text or state controls. The remaining groups read
 * and write the module field directly, so each set reaches the module immediately. Two properties
 * convert values: CRC algorithm status becomes a bool, and delay type converts to and from a bool;
 * the rest pass values through unchanged.
 */
using System;
using EkipConnect.Attributes;
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    public class EthernetIpViewModel : EthernetModuleViewModel
    {
        #region Fields

        /// <summary>
        /// Typed as EthernetIpModule so members absent from EthernetModule are reachable; the base
        /// classes get the same instance through the constructor chain.
        /// </summary>
        private readonly EthernetIpModule _module;

        #endregion

        #region Constructors

        public EthernetIpViewModel(EthernetIpModule module)
            : base(module)
        {
            _module = module;
        }

        #endregion

		#region Groups

        //Group: networkGroup
        [Display(Caption = "res:IPAddress", GroupName = "networkGroup", ControlName = "txtAddress", ControlType = typeof(ReadOnlyTextEdit), ControlInitializer = "ipAddressInitializer")]
        [Bind(ControlName = "txtAddress", ControlProperty = "EditValue")]
        public string Address
        {
            // Read-only: networkGroup shows the module's current addresses, while the editable
            // values live in staticGroup below; both groups reuse the res:IPAddress,
            // res:SubnetMask and res:Gateway captions.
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

        //Group: statusGroup
        [Display(Caption = "res:CrcAlgorithmStatus", GroupName = "statusGroup", ControlName = "stateCrcAlgorithmStatus", ControlType = typeof(StateControlBoolean), ControlInitializer = "crcAlgorithmStatusInitializer")]
        [Bind(ControlName = "stateCrcAlgorithmStatus", ControlProperty = "Value")]
        public bool CrcAlgorithmActive
        {
            // Same mapping as in the DeviceNet view model: true only for
            // CrcAlgorithmStatus.Active, false for every other status.
            get { return _module.CrcAlgorithmStatus.Equals(CrcAlgorithmStatus.Active); }
        }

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
            // Link status is a plain bool from the module, passed through unchanged.
            get { return _module.EthernetLinkStatus; }
        }

        //Group: staticGroup
        [Display(Caption = "res:ForceStaticAddress", GroupName = "staticGroup", ControlName = "toggleForceStatic", ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleForceStatic", ControlProperty = "EditValue")]
        public bool ForceStaticAddress
        {
            // Toggle bound through EditValue; the setter stores the bool on the module as is, and
            // nothing in this class ties it to the static address fields.
            get { return _module.ForceStaticAddress; }
            set { _module.ForceStaticAddress = value; }
        }

        [Display(Caption = "res:IPAddress", GroupName = "staticGroup", ControlName = "txtStaticAddress", ControlType = typeof(IPAddressTextbox), ControlInitializer = "staticIpAddressInitializer")]
        [Bind(ControlName = "txtStaticAddress", ControlProperty = "EditValue")]
        public string StaticAddress
        {
            // Strings from the IPAddressTextbox are stored as received; no address parsing or
            // validation happens in this property.
            get { return _module.StaticAddress; }
            set { _module.StaticAddress = value; }
        }

        [Display(Caption = "res:SubnetMask", GroupName = "staticGroup", ControlName = "txtStaticSubnet", ControlType = typeof(IPAddressTextbox), ControlInitializer = "staticIpAddressInitializer")]
        [Bind(ControlName = "txtStaticSubnet", ControlProperty = "EditValue")]
        public string StaticSubnetMask
        {
            get { return _module.StaticSubnetMask; }
            set { _module.StaticSubnetMask = value; }
        }

        [Display(Caption = "res:Gateway", GroupName = "staticGroup", ControlName = "txtStaticGateway", ControlType = typeof(IPAddressTextbox), ControlInitializer = "staticIpAddressInitializer")]
        [Bind(ControlName = "txtStaticGateway", ControlProperty = "EditValue")]
        public string StaticGateway
        {
            get { return _module.StaticGateway; }
            set { _module.StaticGateway = value; }
        }

        //Group: ieee1588Group
        [Display(Caption = "res:Enabled", GroupName = "ieee1588Group", ControlName = "toggleIEEE1588Enabled", ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleIEEE1588Enabled", ControlProperty = "EditValue")]
        public bool IEEE1588Enabled
        {
            get { return _module.IEEE1588Enabled; }
            set { _module.IEEE1588Enabled = value; }
        }

        /// <summary>
        /// ControlProperties label false as Slave and true as Master, so the bool maps one to one
        /// onto the module's role flag.
        /// </summary>
        [Display(Caption = "res:Role", GroupName = "ieee1588Group", ControlName = "boolean1588Master", ControlType = typeof(BooleanControl), ControlProperties = "FalseResourceName = Slave; TrueResourceName = Master")]
        [Bind(ControlName = "boolean1588Master", ControlProperty = "Value")]
        public bool IEEE1588IsMaster
        {
            get { return _module.IEEE1588IsMaster; }
            set { _module.IEEE1588IsMaster = value; }
        }

        [Display(Caption = "res:DelayType", GroupName = "ieee1588Group", ControlName = "boolean1588Delay", ControlType = typeof(BooleanControl), ControlProperties = "FalseResourceName = EndToEnd; TrueResourceName = PeerToPeer")]
        [Bind(ControlName = "boolean1588Delay", ControlProperty = "Value")]
        public bool IEEE1588DelayType
        {
            // Only PeerToPeer reads as true; EndToEnd or any other enum value reads as false.
            // Setting true stores PeerToPeer and false stores EndToEnd, so setting true and
            // reading back gives true.
            get { return _module.IEEE1588DelayType == Models.IEEE1588DelayType.PeerToPeer; }
            set { _module.IEEE1588DelayType = value ? Models.IEEE1588DelayType.PeerToPeer : Models.IEEE1588DelayType.EndToEnd; }
        }

        [Display(Caption = "res:BoundaryClockEnabled", GroupName = "ieee1588Group", ControlName = "toggleIEEE1588BoundaryClock", ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleIEEE1588BoundaryClock", ControlProperty = "EditValue")]
        public bool IEEE1588BoundaryClockEnabled
        {
            get { return _module.IEEE1588BoundaryClockEnabled; }
            set { _module.IEEE1588BoundaryClockEnabled = value; }
        }

        //Group: sntpGroup
        [Display(Caption = "res:ClientEnabled", GroupName = "sntpGroup", ControlName = "toggleSNTPClientEnabled", ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleSNTPClientEnabled", ControlProperty = "EditValue")]
        public bool SNTPClientEnabled
        {
            get { return _module.SNTPClientEnabled; }
            set { _module.SNTPClientEnabled = value; }
        }

        [Display(Caption = "res:ServerAddress", GroupName = "sntpGroup", ControlName = "txtSNTPServerAddress", ControlType = typeof(IPAddressTextbox), ControlInitializer = "staticIpAddressInitializer")]
        [Bind(ControlName = "txtSNTPServerAddress", ControlProperty = "EditValue")]
        public string ServerAddress
        {
            // The view model name ServerAddress differs from the module's SNTPServerAddress; it
            // shares staticIpAddressInitializer with the static address fields.
            get { return _module.SNTPServerAddress; }
            set { _module.SNTPServerAddress = value; }
        }

        //Group: timeZoneGroup
        [Display(Caption = "res:TimeZone", GroupName = "timeZoneGroup", ControlName = "cmbTimeZone", ControlType = typeof(DevExpress.XtraEditors.ImageComboBoxEdit), ControlInitializer = "controlInitializer; parameters:TimeZone")]
        [Bind(ControlName = "cmbTimeZone", ControlProperty = "EditValue")]
        public string TimeZone
        {
            // The time zone is held as a string bound to the combo box EditValue; no conversion to
            // a time zone type happens here.
            get { return _module.TimeZone; }
            set { _module.TimeZone = value; }
        }

        [Display(Caption = "res:DaylightSaving", GroupName = "timeZoneGroup", ControlName = "toggleDaylight", ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleDaylight", ControlProperty = "EditValue")]
        public bool DaylightSaving
        {
            // Daylight saving is a separate flag from TimeZone and is stored unchanged.
            get { return _module.DaylightSaving; }
            set { _module.DaylightSaving = value; }
        }
		
        #endregion
    }
}
