/*
 * Read-only state of a link node: port, IP address, four status flags and client role.
 */
namespace EkipConnect.Models
{
    public interface ILinkNode
    {
        string PortName { get; }
        string IpAddress { get; }
        bool Present { get; }
        bool Connected { get; }
        bool CommunicationEnabled { get; }
        bool Ready { get; }
        bool IsClient { get; }
    }
}
