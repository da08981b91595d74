/*
 * Builds a Modbus protocol object from a protocol type: RTU and TCP each get their own class. Any
 * other value returns null, so callers must check the result before using it.
 */
using EkipConnect.Modbus;

namespace EkipConnect.Services.Communication
{
    public static class ModbusProtocolFactory
    {
        public static ModbusProtocol Create(MbusProtocolType protocolType)
        {
            ModbusProtocol protocol = null;
            switch (protocolType)
            {
                case MbusProtocolType.MbusRtu:
                    protocol = new ModbusRtuProtocol();
                    break;
                case MbusProtocolType.MbusTcp:
                    protocol = new ModbusTcpProtocol();
                    break;
                default:
                    break;
            }

            return protocol;
        }

    }

}
