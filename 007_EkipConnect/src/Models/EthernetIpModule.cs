/*
 * Model of an Ethernet/IP communication module built on EthernetModule. It adds CRC and link
 * status, IEEE 1588 clock settings and status, a separate set of static IP settings with a force
 * flag, and SNTP time settings. Every value is a private field exposed by a property that assigns
 * through SetProperty. The class holds no logic of its own; the connection check comes from
 * EthernetModule.
 */
namespace EkipConnect.Models
{
    public class EthernetIpModule : EthernetModule
    {
        private CrcAlgorithmStatus _crcAlgorithmStatus;
        private bool _crcOk;
        private bool _ethernetLinkStatus;
        private bool _sntpServerError;
        private bool _serverNotSynchronized;
        private IEEE1588Status _ieee1588Status;
        /// <summary>
        /// String fields start as string.Empty, so their properties return an empty string rather
        /// than null until something sets them.
        /// </summary>
        private string _grandMasterClockAddress = string.Empty;
        private string _addressStatic = string.Empty;
        private string _subnetMaskStatic = string.Empty;
        private string _gatewayStatic = string.Empty;
        private bool _forceStaticAddress;
        private bool _ieee1588Enabled;
        private bool _ieee1588IsMaster;
        private IEEE1588DelayType _ieee1588DelayType;
        private bool _ieee1588BoundaryClockEnabled;
        private bool _sntpClientEnabled;
        private string _sntpServerAddress = string.Empty;
        private string _timeZone = string.Empty;
        private bool _daylightSaving;

        /// <summary>
        /// Fixed identity strings shared by every instance of this module type.
        /// </summary>
        public override string ModuleId => "EthernetIp";
        public override string Name => "Ekip COM Ethernet IP";

        /// <summary>
        /// CrcAlgorithmStatus and CrcOk use the same types as in DeviceNetModule.
        /// </summary>
        public CrcAlgorithmStatus CrcAlgorithmStatus
        {
            get { return _crcAlgorithmStatus; }
            set { SetProperty(ref _crcAlgorithmStatus, value); }
        }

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
        /// StaticAddress, StaticSubnetMask and StaticGateway are stored apart from the inherited
        /// Address, SubnetMask and Gateway. Only Address is validated and pinged by
        /// refreshConnected.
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
        /// ForceStaticAddress is a plain flag here; setting it does not copy the static values into
        /// Address.
        /// </summary>
        public bool ForceStaticAddress
        {
            get { return _forceStaticAddress; }
            set { SetProperty(ref _forceStaticAddress, value); }
        }

        /// <summary>
        /// The IEEE 1588 settings are enable, master role, delay type and boundary clock.
        /// IEEE1588Status and GrandMasterClockAddress are settable like every other property of
        /// this class.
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
        /// SNTP settings are the client flag, the server address, TimeZone and DaylightSaving.
        /// TimeZone is a free string with no format check, and SNTPServerError and
        /// ServerNotSynchronized are separate bool properties.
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
