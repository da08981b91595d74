/*
 * Device classes for EM400 and EQMeter, each fixing its slave id from DeviceFamily. EM400 also
 * presents itself as a Modbus TCP node through explicit interface members that return constant
 * answers.
 */
namespace EkipConnect.Models
{
    public class EM400 : Device, IMbusTcpNode
    {
        public override int SlaveId => DeviceFamily.EM400;

        /// <summary>
        /// These members are visible only through IMbusTcpNode. The node always reports present,
        /// connected, communication enabled and ready, and never reports a Modbus TCP client role.
        /// Only IpAddress follows the device's own setting.
        /// </summary>
        string IMbusTcpNode.PortName
        {
            get
            {
                return "EM400";
            }
        }

        string IMbusTcpNode.IpAddress
        {
            get
            {
                return IpAddress;
            }
        }

        bool IMbusTcpNode.Present
        {
            get
            {
                return true;
            }
        }

        bool IMbusTcpNode.Connected
        {
            get
            {
                return true;
            }
        }

        bool IMbusTcpNode.CommunicationEnabled
        {
            get
            {
                return true;
            }
        }

        bool IMbusTcpNode.Ready
        {
            get
            {
                return true;
            }
        }

        bool IMbusTcpNode.AllowModbusTcpClient
        {
            get
            {
                return false;
            }
        }

        bool IMbusTcpNode.IsModbusTcpClient
        {
            get
            {
                return false;
            }
        }
    }
    public class EQMeter : Device
    {
        public override int SlaveId => DeviceFamily.EQMETER;
    }
}
