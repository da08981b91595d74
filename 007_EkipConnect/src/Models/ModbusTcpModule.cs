/*
 * Holds the settings and status of a Modbus TCP communication module as plain bindable properties,
 * and each setter passes through SetProperty. A device's Modules collection stores this module
 * under the key returned by ModuleId, which is the key that Modules.ModbusTcp and HasModbusTcp
 * look up. The values cover Modbus client addresses, CRC and link status, static addressing, IEEE
 * 1588 clock settings and status, SNTP time settings, and access protection. Nothing in the class
 * checks them or relates one value to another.
 */
namespace EkipConnect.Models
{
    public class ModbusTcpModule : EthernetModule
    {
        /// <summary>
        /// String fields start as empty strings rather than null, so readers can use them before
        /// any value is set. A setter can still store null.
        /// </summary>
        private string _modbusClient1 = string.Empty;
        private string _modbusClient2 = string.Empty;
        private string _modbusClient3 = string.Empty;
        private string _grandMasterClockAddress = string.Empty;
        private string _addressStatic = string.Empty;
        private string _subnetMaskStatic = string.Empty;
        private string _gatewayStatic = string.Empty;
        private string _sntpServerAddress = string.Empty;
        private string _timeZone = string.Empty;

        /// <summary>
        /// Enum and bool fields start at their defaults, which are the zero member or false.
        /// </summary>
        private CrcAlgorithmStatus _crcAlgorithmStatus;
        private bool _crcOk;
        private bool _ethernetLinkStatus;
        private bool _sntpServerError;
        private bool _serverNotSynchronized;
        private IEEE1588Status _ieee1588Status;
        private ModbusTcpFunction _function;
        private ModbusTcpRole _mbusTcpRole;
        private bool _forceStaticAddress;
        private bool _gratuitousArpEnabled;
        private PasswordProtectAccessType _passwordProtectAccess;
        private bool _ieee1588Enabled;
        private bool _ieee1588IsMaster;
        private IEEE1588DelayType _ieee1588DelayType;
        private bool _ieee1588BoundaryClockEnabled;
        private bool _sntpClientEnabled;
        private bool _daylightSaving;

        /// <summary>
        /// This must stay equal to the key string that Modules uses for its ModbusTcp and
        /// HasModbusTcp lookups. It must also be unique among the modules of one device, or Add
        /// throws on the duplicate key.
        /// </summary>
        public override string ModuleId
        {
            get { return "ModbusTcp"; }
        }

        /// <summary>
        /// This display name is independent of the key returned by ModuleId.
        /// </summary>
        public override string Name
        {
            get { return "Ekip COM Modbus TCP"; }
        }

        /// <summary>
        /// The three client address slots hold free text, and no format is checked on set.
        /// </summary>
        public string ModbusClient1
        {
            get { return _modbusClient1; }
            set { SetProperty(ref _modbusClient1, value); }
        }

        public string ModbusClient2
        {
            get { return _modbusClient2; }
            set { SetProperty(ref _modbusClient2, value); }
        }

        public string ModbusClient3
        {
            get { return _modbusClient3; }
            set { SetProperty(ref _modbusClient3, value); }
        }

        public CrcAlgorithmStatus CrcAlgorithmStatus
        {
            get { return _crcAlgorithmStatus; }
            set { SetProperty(ref _crcAlgorithmStatus, value); }
        }

        /// <summary>
        /// Status flags such as CRC, link and SNTP state are settable like the configuration values
        /// and go through the same SetProperty call.
        /// </summary>
        public bool CrcOk
        {
            get { return _crcOk; }
            set { SetProperty(ref _crcOk, value); }
        }

        public bool EthernetLinkStatus
        {
            get { return _ethernetLinkStatus; }
            set { SetProperty(ref _ethernetLinkStatus, value); }
        }

        public bool SNTPServerError
        {
            get { return _sntpServerError; }
            set { SetProperty(ref _sntpServerError, value); }
        }

        public bool ServerNotSynchronized
        {
            get { return _serverNotSynchronized; }
            set { SetProperty(ref _serverNotSynchronized, value); }
        }

        public IEEE1588Status IEEE1588Status
        {
            get { return _ieee1588Status; }
            set { SetProperty(ref _ieee1588Status, value); }
        }

        public string GrandMasterClockAddress
        {
            get { return _grandMasterClockAddress; }
            set { SetProperty(ref _grandMasterClockAddress, value); }
        }

        /// <summary>
        /// Property names differ from their fields (StaticAddress over _addressStatic,
        /// StaticSubnetMask over _subnetMaskStatic, StaticGateway over _gatewayStatic), so search
        /// by both names when tracing a value.
        /// </summary>
        public string StaticAddress
        {
            get { return _addressStatic; }
            set { SetProperty(ref _addressStatic, value); }
        }

        public string StaticSubnetMask
        {
            get { return _subnetMaskStatic; }
            set { SetProperty(ref _subnetMaskStatic, value); }
        }

        public string StaticGateway
        {
            get { return _gatewayStatic; }
            set { SetProperty(ref _gatewayStatic, value); }
        }

        /// <summary>
        /// Function and ModbusTcpRole are separate enum values, and neither setter reads the other.
        /// </summary>
        public ModbusTcpFunction Function
        {
            get { return _function; }
            set { SetProperty(ref _function, value); }
        }

        public ModbusTcpRole ModbusTcpRole
        {
            get { return _mbusTcpRole; }
            set { SetProperty(ref _mbusTcpRole, value); }
        }

        /// <summary>
        /// ForceStaticAddress is stored independently of the static address fields; setting it
        /// neither clears nor checks them.
        /// </summary>
        public bool ForceStaticAddress
        {
            get { return _forceStaticAddress; }
            set { SetProperty(ref _forceStaticAddress, value); }
        }

        public bool GratuitousArpEnabled
        {
            get { return _gratuitousArpEnabled; }
            set { SetProperty(ref _gratuitousArpEnabled, value); }
        }

        public PasswordProtectAccessType PasswordProtectAccess
        {
            get { return _passwordProtectAccess; }
            set { SetProperty(ref _passwordProtectAccess, value); }
        }

        /// <summary>
        /// The IEEE 1588 settings are separate flags, so IEEE1588IsMaster, IEEE1588DelayType and
        /// IEEE1588BoundaryClockEnabled keep their values even when IEEE1588Enabled is false.
        /// </summary>
        public bool IEEE1588Enabled
        {
            get { return _ieee1588Enabled; }
            set { SetProperty(ref _ieee1588Enabled, value); }
        }

        public bool IEEE1588IsMaster
        {
            get { return _ieee1588IsMaster; }
            set { SetProperty(ref _ieee1588IsMaster, value); }
        }

        public IEEE1588DelayType IEEE1588DelayType
        {
            get { return _ieee1588DelayType; }
            set { SetProperty(ref _ieee1588DelayType, value); }
        }

        public bool IEEE1588BoundaryClockEnabled
        {
            get { return _ieee1588BoundaryClockEnabled; }
            set { SetProperty(ref _ieee1588BoundaryClockEnabled, value); }
        }

        /// <summary>
        /// The SNTP server address, time zone and daylight saving values are kept even while the
        /// client flag is off.
        /// </summary>
        public bool SNTPClientEnabled
        {
            get { return _sntpClientEnabled; }
            set { SetProperty(ref _sntpClientEnabled, value); }
        }

        public string SNTPServerAddress
        {
            get { return _sntpServerAddress; }
            set { SetProperty(ref _sntpServerAddress, value); }
        }

        /// <summary>
        /// The time zone is a free string, so nothing is parsed or validated when it is set.
        /// </summary>
        public string TimeZone
        {
            get { return _timeZone; }
            set { SetProperty(ref _timeZone, value); }
        }

        public bool DaylightSaving
        {
            get { return _daylightSaving; }
            set { SetProperty(ref _daylightSaving, value); }
        }
    }
}
