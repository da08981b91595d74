namespace EkipConnect.Models
{
    /// <summary>
    /// One serial port of an E-Hub: baud rate and protocol.
    /// </summary>
    public class EHubPort : DeviceBindableBase
    {
        private ehubBaudrateType _baudrate;

        public ehubBaudrateType Baudrate
        {
            get => _baudrate;
            set => SetProperty(ref _baudrate, value);
        }

        private ehubProtocolType _protocol;

        public ehubProtocolType Protocol
        {
            get => _protocol;
            set => SetProperty(ref _protocol, value);
        }
    }

    /// <summary>
    /// A client connected to the hub, known by its address.
    /// </summary>
    public class ConnectedClient : DeviceBindableBase
    {
        private string _ipAddress;

        public string IpAddress
        {
            get => _ipAddress;
            set => SetProperty(ref _ipAddress, value);
        }
    }
}
