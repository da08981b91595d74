/*
 * Defines the device model for slave id DeviceFamily.CMS700, the id DeviceFactory.Create maps to
 * this class. Its IMbusTcpNode members return fixed values: always present, connected, enabled and
 * ready, never a Modbus TCP client.
 */
using System.Net.Sockets;
using System.Windows.Forms;

namespace EkipConnect.Models
{
    public class CMS700 : Device, IMbusTcpNode
    {
        #region Device parameters
        public override int SlaveId => DeviceFamily.CMS700;
        #endregion

        #region IMbusTcpNode Implementation

        string IMbusTcpNode.PortName => "CMS700";
        string IMbusTcpNode.IpAddress => IpAddress;
        bool IMbusTcpNode.Present => true;
        bool IMbusTcpNode.Connected => true;
        bool IMbusTcpNode.CommunicationEnabled => true;
        bool IMbusTcpNode.Ready => true;
        bool IMbusTcpNode.AllowModbusTcpClient => false;
        bool IMbusTcpNode.IsModbusTcpClient => false;
        #endregion
    }
}
