using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using EkipConnect.Helpers;
using EkipConnect.Models.Gateway.Signalling;

namespace EkipConnect.Models
{
    /// <summary>
    /// Base of the E-Hub gateways: information, configuration, status bits, the two Ethernet
    /// ports, the two serial ports, the connected clients and the analog and digital inputs that
    /// the hub binders bind and the hub view models show. As a hub, the devices behind it are
    /// reached through its own addresses; it is its own network adapter, and its descriptor has no
    /// routing or provisioning command, so no serial line is scanned through it.
    /// </summary>
    public abstract class EkipEHub : Device, IHub
    {
        protected const int CONNECTED_CLIENTS = 5;
        protected const int ANALOG_INPUTS = 4;
        protected const int DIGITAL_INPUTS = 8;

        protected EkipEHub(EkipEHubConfiguration configuration)
        {
            Configuration = configuration;
            Status.Bits.AddRange(new[] { "TFTPEnable", "IPForwardEnable", "IOTRoutingTableEnable", "NewFirmwareAvailable",
                "DataPublishing", "SNTPError", "SNTPSynchronized" }.Select(x => new StatusBit(x) { Description = x }));
            for (int i = 0; i < CONNECTED_CLIENTS; i++)
                ConnectedClients.Add(new ConnectedClient());
        }

        public new EkipEHubInformation Information { get; } = new EkipEHubInformation();

        public new EkipEHubConfiguration Configuration { get; }

        public Status Status { get; } = new Status();

        public EthernetInterface Ethernet1 { get; } = new EthernetInterface("Ethernet 1");

        public EthernetInterface Ethernet2 { get; } = new EthernetInterface("Ethernet 2");

        public EHubPort Port1 { get; } = new EHubPort();

        public EHubPort Port2 { get; } = new EHubPort();

        public BindingList<ConnectedClient> ConnectedClients { get; } = new BindingList<ConnectedClient>();

        public virtual AnalogInputCollection AnalogInputs { get; } = new AnalogInputCollection(ANALOG_INPUTS);

        public virtual DigitalInputCollection DigitalInputs { get; } = new DigitalInputCollection(DIGITAL_INPUTS);

        /// <summary>
        /// The product name the information and input screens show as the device type.
        /// </summary>
        public abstract string DeviceType { get; }

        public abstract Image MediumImage { get; }

        /// <summary>
        /// Called after input settings were written: reads the inputs back so the screens show the
        /// values the hub took.
        /// </summary>
        public void EffectIO()
        {
            foreach (var analogInput in AnalogInputs)
                analogInput.ReadProperties();
            foreach (var digitalInput in DigitalInputs)
                digitalInput.ReadProperties();
        }

        public string HubName => DeviceType;

        public string Description => DeviceType;

        public string HostName => Name;

        public string HostSerialNumber => SerialNumber;

        public string NetworkAdapterName => DeviceType;

        public int? NetworkAdapterSlaveId => SlaveId;

        public string NetworkAdapterSerialNumber => SerialNumber;

        public IEnumerable<string> IpAddresses => new[] { IpAddress, Ethernet1.IpAddress, Ethernet2.IpAddress }.Where(x => !string.IsNullOrEmpty(x)).Distinct();

        public string FirmwareVersion => Information.SoftwareVersion;

        public bool NetworkAdapterEmbedded => true;

        public bool Connected => Present;

        public bool CommunicationEnabled => Present;

        public bool Ready => Present;

        public int ConfigurationErrorCode => Information.ConfigurationErrorCode;

        public string ConfigurationErrorDescription => Information.ConfigurationErrorDescription;

        public bool InParsing => false;

        public bool ConfigurationWarning => false;

        public string ConfigurationWarningDescription => null;

        public bool SerialPresent => false;

        public bool SerialReady => false;

        public string SerialNotReadyReason => null;

        public void RefreshData()
        {
            CheckIfPresent();
            Information.ReadProperties();
            Ethernet1.ReadProperties();
            Ethernet2.ReadProperties();
        }

        public void DisableRouting()
        {
        }

        public void EnableRouting()
        {
        }

        public void ProvisionStart()
        {
        }

        public void ProvisionEnd()
        {
        }

        protected override BaseInformation getBaseInformation()
        {
            return Information;
        }

        protected override BaseConfiguration getBaseConfiguration()
        {
            return Configuration;
        }
    }
}
