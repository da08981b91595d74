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
    /// the hub binders bind and the hub view models show.
    /// </summary>
    public abstract class EkipEHub : Device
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
