/*
 * Abstract base for M4M 2X panel meters: fixes the slave id to the 2X family and supplies product
 * images. It implements IMbusTcpNode explicitly, reporting the device IP address, always present,
 * connected, enabled and ready, and never a Modbus TCP client.
 */
using System.Drawing;
using EkipConnect.Helpers;
using EkipConnect.Services.Communication;

namespace EkipConnect.Models.M4M
{
    /// <summary>Modulo energia da quadro M4M 2X</summary>
    public abstract class M4M2X : M4MBase, IMbusTcpNode
    {
        public override int SlaveId => DeviceFamily.M4M_2X;	// Fissa

        public override Image LargeImage => ImageHelper.GetImageFromResources("Device.M4M20Large.png");
        public override Image SmallImage => ImageHelper.GetImageFromResources("Device.M4M20Small.png");

        #region IMbusTcpNode

        /// <summary>
        /// nameof keeps only the last identifier, so the port name is "M4M".
        /// </summary>
        string IMbusTcpNode.PortName => nameof(EkipConnect.Models.M4M);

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
