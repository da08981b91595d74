/*
 * Same state as ILinkNode, but with flags for whether a Modbus TCP client is allowed and whether
 * the node is one.
 */
namespace EkipConnect.Models
{
    public interface IMbusTcpNode
    {
        string PortName { get; }
        string IpAddress { get; }
        bool Present { get; }
        bool Connected { get; }
        bool CommunicationEnabled { get; }
        bool Ready { get; }
        bool AllowModbusTcpClient { get; }
        bool IsModbusTcpClient { get; }
    }
}
