/*
 * Models an Ethernet interface that can also act as a DHCP server. It adds an address range and an
 * on/off switch to the inherited interface settings, and each setter raises change notification
 * under its property's name.
 */
namespace EkipConnect.Models
{
    /// <summary>
    /// Интерфейс с DHCP сервером
    /// </summary>
    public class DhcpServerInterface : EthernetInterface
    {
        /// <summary>
        /// The range bounds are stored as the strings given. Nothing here parses them or checks
        /// that the begin address comes before the end address.
        /// </summary>
        protected string _dhcpRangeBegin;

        protected string _dhcpRangeEnd;

        protected bool _enableDhcpServer;

        /// <summary>
        /// Начало диапазона сервера DHCP.
        /// </summary>
        public string DhcpRangeBegin
        {
            get
            {
                return _dhcpRangeBegin;
            }
            set
            {
                SetProperty(ref _dhcpRangeBegin, value, "DhcpRangeBegin");
            }
        }

        /// <summary>
        /// Конец диапазона сервера DHCP.
        /// </summary>
        public string DhcpRangeEnd
        {
            get
            {
                return _dhcpRangeEnd;
            }
            set
            {
                SetProperty(ref _dhcpRangeEnd, value, "DhcpRangeEnd");
            }
        }

        /// <summary>
        /// Запрещен\Разрешен сервер DHCP.
        /// </summary>
        public bool EnableDhcpServer
        {
            get
            {
                return _enableDhcpServer;
            }
            set
            {
                SetProperty(ref _enableDhcpServer, value, "EnableDhcpServer");
            }
        }

        /// <summary>
        /// The name is passed unchanged to EthernetInterface. The range starts as null and the
        /// server switch as false until they are set.
        /// </summary>
        public DhcpServerInterface(string name)
            : base(name)
        {
        }
    }
}
