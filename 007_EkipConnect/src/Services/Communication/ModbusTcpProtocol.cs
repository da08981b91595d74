/*
 * Modbus TCP protocol settings: the host name serves as both the protocol parameter string and the
 * master id, and the timeout starts at 300.
 */
using EkipConnect.Modbus;

namespace EkipConnect.Services.Communication
{
    public class ModbusTcpProtocol : ModbusProtocol
    {
        private const int MIN_TCP_TIMEOUT = 300;
        

        public ModbusTcpProtocol()
        {
            Timeout = MIN_TCP_TIMEOUT;
        }

        public string HostName
        {
            get;
            set;
        }

        #region Implementation ModbusProtocol
        public override MbusProtocolType ProtocolType => MbusProtocolType.MbusTcp;

        public override string ProtocolParams
        {
            get => HostName;
            set => HostName = value;
        }

        public override string MasterId => HostName != null ? HostName : null;

        /// <summary>
        /// Example: host plc1 and slave address 3 give IP plc1\3.
        /// </summary>
        public override string SlaveDescription => $"IP {HostName}\\{SlaveAddress}";

        #endregion
    }
}
