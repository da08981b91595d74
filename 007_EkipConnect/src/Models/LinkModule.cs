/*
 * Holds the state and settings of an Ethernet link module as bindable properties: three Modbus
 * client entries, a Modbus TCP role, CRC and link health, SNTP and IEEE 1588 time sync with
 * grandmaster and boundary-clock options, static IP settings, gratuitous ARP and
 * password-protected access. Each settable property wraps a private field and writes it through
 * the inherited SetProperty. The getters only return fields, so nothing here contacts the device
 * or derives one value from another. ModuleId and Name are constant strings.
 */
using System;
using System.Runtime.CompilerServices;

namespace EkipConnect.Models
{
    public class LinkModule : EthernetModule
    {
        public override string ModuleId => "Link";

        public override string Name => "Ekip Link";

        
        /// <summary>
        /// Three fixed client slots, each an empty string by default. No list or count is kept, and
        /// the setters accept any text, including null, without checks.
        /// </summary>
        private string _modbusClient1 = string.Empty;
        private string _modbusClient2 = string.Empty;
        private string _modbusClient3 = string.Empty;
        
        private CrcAlgorithmStatus _crcAlgorithmStatus = default;
        private bool _crcOk = default;

        private bool _ethernetLinkStatus = default;

        private bool _sntpServerError = default;
        private bool _sntpServerSynchronized = default;

        private IEEE1588Status _ieee1588Status = default;
        /// <summary>
        /// The grandmaster clock address is a plain string that is not parsed. It sits next to the
        /// reported IEEE 1588 status but is set independently of it.
        /// </summary>
        private string _grandMasterClockAddress = string.Empty;

        /// <summary>
        /// The role starts at the enum member with underlying value 0 until assigned.
        /// </summary>
        private ModbusTcpRole _mbusTcpRole = default;

        private bool _forceStaticAddress = default;
        private string _addressStatic = string.Empty;
        private string _subnetMaskStatic = string.Empty;
        private string _gatewayStatic = string.Empty;

        /// <summary>
        /// The ARP flag and the access type are stored and exposed as is. No other property reads
        /// them in this class.
        /// </summary>
        private bool _gratuitousArpEnabled = default;
        private PasswordProtectAccessType _passwordProtectAccess = default;

        private bool _ieee1588Enabled = default;
        private bool _ieee1588IsMaster = default;
        private IEEE1588DelayType _ieee1588DelayType = default;
        /// <summary>
        /// The boundary clock flag is independent of IEEE1588Enabled and IEEE1588IsMaster, so any
        /// combination of the three can be stored.
        /// </summary>
        private bool _ieee1588BoundaryClockEnabled = default;

        private bool _sntpClientEnabled = default;
        private string _sntpServerAddress = string.Empty;
        private string _TimeZone = string.Empty;
        private bool _DaylightSaving = default;

        /// <summary>
        /// Each property passes its own field by ref to SetProperty. Note that the order of
        /// declarations here differs from the field order, which has no effect on behaviour.
        /// </summary>
        public string ModbusClient1 { get => _modbusClient1; set => SetProperty(ref _modbusClient1, value); }
        public string ModbusClient2 { get => _modbusClient2; set => SetProperty(ref _modbusClient2, value); }
        public string ModbusClient3 { get => _modbusClient3; set => SetProperty(ref _modbusClient3, value); }

        public CrcAlgorithmStatus CrcAlgorithmStatus { get => _crcAlgorithmStatus; set => SetProperty(ref _crcAlgorithmStatus, value); }

        public bool CrcOk { get => _crcOk; set => SetProperty(ref _crcOk, value); }

        public bool EthernetLinkStatus { get => _ethernetLinkStatus; set => SetProperty(ref _ethernetLinkStatus, value); }

        public bool SNTPServerError { get => _sntpServerError; set => SetProperty(ref _sntpServerError, value); }

        public bool SNTPServerSynchronized { get => _sntpServerSynchronized; set => SetProperty(ref _sntpServerSynchronized, value); }

        public IEEE1588Status IEEE1588Status { get => _ieee1588Status; set => SetProperty(ref _ieee1588Status, value); }

        public string GrandMasterClockAddress { get => _grandMasterClockAddress; set => SetProperty(ref _grandMasterClockAddress, value); }

        public string StaticAddress { get => _addressStatic; set => SetProperty(ref _addressStatic, value); }
        public string StaticSubnetMask { get => _subnetMaskStatic; set => SetProperty(ref _subnetMaskStatic, value); }
        public string StaticGateway { get => _gatewayStatic; set => SetProperty(ref _gatewayStatic, value); }

        public ModbusTcpRole ModbusTcpRole { get => _mbusTcpRole; set => SetProperty(ref _mbusTcpRole, value); }

        public bool ForceStaticAddress { get => _forceStaticAddress; set => SetProperty(ref _forceStaticAddress, value); }
        public bool GratuitousArpEnabled { get => _gratuitousArpEnabled; set => SetProperty(ref _gratuitousArpEnabled, value); }
        public PasswordProtectAccessType PasswordProtectAccess
        {
            get => _passwordProtectAccess;
            set => SetProperty(ref _passwordProtectAccess, value);
        }

        public bool IEEE1588Enabled { get => _ieee1588Enabled; set => SetProperty(ref _ieee1588Enabled, value); }
        public bool IEEE1588IsMaster { get => _ieee1588IsMaster; set => SetProperty(ref _ieee1588IsMaster, value); }
        public IEEE1588DelayType IEEE1588DelayType { get => _ieee1588DelayType; set => SetProperty(ref _ieee1588DelayType, value); }
        public bool IEEE1588BoundaryClockEnabled { get => _ieee1588BoundaryClockEnabled; set => SetProperty(ref _ieee1588BoundaryClockEnabled, value); }
        public bool SNTPClientEnabled { get => _sntpClientEnabled; set => SetProperty(ref _sntpClientEnabled, value); }
        public string SNTPServerAddress { get => _sntpServerAddress; set => SetProperty(ref _sntpServerAddress, value); }
        public string TimeZone { get => _TimeZone; set => SetProperty(ref _TimeZone, value); }
        public bool DaylightSaving { get => _DaylightSaving; set => SetProperty(ref _DaylightSaving, value); }

    }
}
