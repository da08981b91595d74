/*
 * Holds a single settable IP address string for a connection.
 */
namespace EkipConnect.Modules.Service.LocalView
{
    public class ConnectViewModel
    {
        public string IpAddress { get; set; }
    }
}
