/*
 * Models the E-Hub's network links as change-notifying settings objects. A common base holds
 * presence, enable state and two address sets, and the Ethernet, Wi-Fi and cellular subclasses add
 * their own fields. Every setter goes through SetProperty and none checks its value, so addresses,
 * DNS servers, DHCP bounds and codes follow no format rules here. The Wi-Fi link also owns a fixed
 * list of ten network slots numbered 1 to 10.
 */
using System.ComponentModel;

namespace EkipConnect.Models
{
    /// <summary>
    /// A link of an E-Hub (Ethernet, Wi-Fi or cellular): whether it is fitted and enabled, the
    /// address it got, and the flag that makes the hub try new settings.
    /// </summary>
    public abstract class CommunicationInterface : DeviceBindableBase
    {
        /// <summary>
        /// The constructor is protected, so only subclasses create links. Name has no setter, so it
        /// stays fixed for the object's lifetime.
        /// </summary>
        protected CommunicationInterface(string name)
        {
            Name = name;
        }

        public string Name { get; }

        /// <summary>
        /// Description simply returns Name, so the two always match.
        /// </summary>
        public string Description => Name;

        private bool _present;

        public bool Present
        {
            get => _present;
            set => SetProperty(ref _present, value);
        }

        private bool _enabled;

        public bool Enabled
        {
            get => _enabled;
            set => SetProperty(ref _enabled, value);
        }

        private bool _testSettings;

        /// <summary>
        /// TestSettings is a plain flag like the others; nothing in this class acts on it when it
        /// changes.
        /// </summary>
        public bool TestSettings
        {
            get => _testSettings;
            set => SetProperty(ref _testSettings, value);
        }

        /// <summary>
        /// IpAddress, SubnetMask and Gateway sit beside a separate Static set. This class keeps the
        /// two sets independent and never copies one into the other.
        /// </summary>
        private string _ipAddress;

        public string IpAddress
        {
            get => _ipAddress;
            set => SetProperty(ref _ipAddress, value);
        }

        private string _subnetMask;

        public string SubnetMask
        {
            get => _subnetMask;
            set => SetProperty(ref _subnetMask, value);
        }

        private string _gateway;

        public string Gateway
        {
            get => _gateway;
            set => SetProperty(ref _gateway, value);
        }

        /// <summary>
        /// ForceStatic only records the choice; changing it touches neither address set.
        /// </summary>
        private bool _forceStatic;

        public bool ForceStatic
        {
            get => _forceStatic;
            set => SetProperty(ref _forceStatic, value);
        }

        private string _staticIpAddress;

        public string StaticIpAddress
        {
            get => _staticIpAddress;
            set => SetProperty(ref _staticIpAddress, value);
        }

        private string _staticSubnetMask;

        public string StaticSubnetMask
        {
            get => _staticSubnetMask;
            set => SetProperty(ref _staticSubnetMask, value);
        }

        private string _staticGateway;

        public string StaticGateway
        {
            get => _staticGateway;
            set => SetProperty(ref _staticGateway, value);
        }

        private string _optionalDnsServer1Address;

        public string OptionalDnsServer1Address
        {
            get => _optionalDnsServer1Address;
            set => SetProperty(ref _optionalDnsServer1Address, value);
        }

        private string _optionalDnsServer2Address;

        public string OptionalDnsServer2Address
        {
            get => _optionalDnsServer2Address;
            set => SetProperty(ref _optionalDnsServer2Address, value);
        }
    }

    /// <summary>
    /// A plain BindingList with no lookup helpers, so links are found by position or by scanning
    /// Name.
    /// </summary>
    public class CommunicationInterfaceCollection : BindingList<CommunicationInterface>
    {
    }

    /// <summary>
    /// An Ethernet port; the second one can also serve addresses by DHCP.
    /// </summary>
    public class EthernetInterface : CommunicationInterface
    {
        /// <summary>
        /// Unlike the Wi-Fi and cellular links, the name comes from the caller, so several Ethernet
        /// ports can exist under different names.
        /// </summary>
        public EthernetInterface(string name) : base(name)
        {
        }

        /// <summary>
        /// The DHCP range bounds are free strings. Nothing here checks that begin comes before end
        /// or that both fall in the port's subnet.
        /// </summary>
        private string _dhcpRangeBegin;

        public string DhcpRangeBegin
        {
            get => _dhcpRangeBegin;
            set => SetProperty(ref _dhcpRangeBegin, value);
        }

        private string _dhcpRangeEnd;

        public string DhcpRangeEnd
        {
            get => _dhcpRangeEnd;
            set => SetProperty(ref _dhcpRangeEnd, value);
        }

        private bool _enableDhcpServer;

        public bool EnableDhcpServer
        {
            get => _enableDhcpServer;
            set => SetProperty(ref _enableDhcpServer, value);
        }
    }

    /// <summary>
    /// The Wi-Fi link: network, password and authentication, scan commands and the networks the
    /// last scan found.
    /// </summary>
    public class WifiInterface : CommunicationInterface
    {
        /// <summary>
        /// Sets how many network slots are created up front.
        /// </summary>
        private const int NETWORKS_IN_RANGE = 10;

        public WifiInterface() : base("Wi-Fi")
        {
            // NetworksInRange already exists when this loop runs, because its initializer runs
            // before the constructor body.
            for (int i = 0; i < NETWORKS_IN_RANGE; i++)
                NetworksInRange.Add(new WifiNetwork { Id = i + 1 });
        }

        /// <summary>
        /// Get-only, so the list instance stays the same for the object's life, though its contents
        /// can still change through the BindingList.
        /// </summary>
        public WifiNetworkCollection NetworksInRange { get; } = new WifiNetworkCollection();

        private string _networkName;

        public string NetworkName
        {
            get => _networkName;
            set => SetProperty(ref _networkName, value);
        }

        private string _password;

        public string Password
        {
            get => _password;
            set => SetProperty(ref _password, value);
        }

        /// <summary>
        /// The authentication type, network name and password are independent properties; changing
        /// one does not clear the others.
        /// </summary>
        private ehub2WifiAuthenticationType _authenticationType;

        public ehub2WifiAuthenticationType AuthenticationType
        {
            get => _authenticationType;
            set => SetProperty(ref _authenticationType, value);
        }

        private ehub2WifiScanStatus _scanStatus;

        public ehub2WifiScanStatus ScanStatus
        {
            get => _scanStatus;
            set => SetProperty(ref _scanStatus, value);
        }

        private ehub2WifiStatus _status;

        public ehub2WifiStatus Status
        {
            get => _status;
            set => SetProperty(ref _status, value);
        }

        public void StartScan()
        {
            ExecuteAction();
        }

        public void StopScan()
        {
            ExecuteAction();
        }
    }

    public class WifiNetwork : DeviceBindableBase
    {
        private string _name;

        /// <summary>
        /// Id has no change notification and is set once when WifiInterface creates the slot; only
        /// Name notifies.
        /// </summary>
        public int Id { get; set; }

        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }
    }

    public class WifiNetworkCollection : BindingList<WifiNetwork>
    {
    }

    /// <summary>
    /// The cellular modem: network selection, SIM and access point settings, and modem status.
    /// </summary>
    public class CellularInterface : CommunicationInterface
    {
        public CellularInterface() : base("Cellular")
        {
        }

        private ehub2CellularTechnology _technology;

        public ehub2CellularTechnology Technology
        {
            get => _technology;
            set => SetProperty(ref _technology, value);
        }

        private ehub2CellularPacketSwitchingMode _packetSwitchingMode;

        public ehub2CellularPacketSwitchingMode PacketSwitchingMode
        {
            get => _packetSwitchingMode;
            set => SetProperty(ref _packetSwitchingMode, value);
        }

        private ehub2CellularCountry _country;

        public ehub2CellularCountry Country
        {
            get => _country;
            set => SetProperty(ref _country, value);
        }

        /// <summary>
        /// The mobile country and network codes are plain ints with no range check. Country is a
        /// separate enum value that this class does not keep in step with them.
        /// </summary>
        private int _mobileCountryCode;

        public int MobileCountryCode
        {
            get => _mobileCountryCode;
            set => SetProperty(ref _mobileCountryCode, value);
        }

        private int _mobileNetworkCode;

        public int MobileNetworkCode
        {
            get => _mobileNetworkCode;
            set => SetProperty(ref _mobileNetworkCode, value);
        }

        private string _sIMPIN;

        public string SIMPIN
        {
            get => _sIMPIN;
            set => SetProperty(ref _sIMPIN, value);
        }

        private ehub2CellularSecurity _security;

        public ehub2CellularSecurity Security
        {
            get => _security;
            set => SetProperty(ref _security, value);
        }

        private string _dialString;

        public string DialString
        {
            get => _dialString;
            set => SetProperty(ref _dialString, value);
        }

        private string _aPN;

        public string APN
        {
            get => _aPN;
            set => SetProperty(ref _aPN, value);
        }

        private string _username;

        public string Username
        {
            get => _username;
            set => SetProperty(ref _username, value);
        }

        private string _password;

        public string Password
        {
            get => _password;
            set => SetProperty(ref _password, value);
        }

        /// <summary>
        /// ModemStatus has a public setter like every setting here, so this class does not separate
        /// reported state from editable configuration.
        /// </summary>
        private ehub2CellularModemStatus _modemStatus;

        public ehub2CellularModemStatus ModemStatus
        {
            get => _modemStatus;
            set => SetProperty(ref _modemStatus, value);
        }
    }
}
