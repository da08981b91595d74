/*
 * Serial RTU settings with defaults of COM1, 19200 baud, 8 data bits, one stop bit and even
 * parity. ProtocolParams turns these into one comma-separated string and reads them back through
 * SerialPortHelper. The port name also serves as the master id.
 */
using EkipConnect.Helpers;
using EkipConnect.Modbus;
using System.IO.Ports;

namespace EkipConnect.Services.Communication
{
    public class ModbusRtuProtocol : ModbusProtocol
    {
        public override MbusProtocolType ProtocolType => MbusProtocolType.MbusRtu;

        public string PortName { get; set; } = "COM1";
        public int Baudrate { get; set; } = 19200;
        public int DataBits { get; set; } = 8;
        public StopBits StopBits { get; set; } = StopBits.One;
        public Parity Parity { get; set; } = Parity.Even;

        public override string MasterId => PortName;

        public override string ProtocolParams
        {
            // With the defaults this gives "COM1,19200,8,One,Even", because the enum values are
            // written by name.
            get => $"{PortName},{Baudrate},{DataBits},{StopBits},{Parity}";
            set
            {
                // Each field is parsed separately from the same whole string.
                PortName = SerialPortHelper.ParsePortName(value);
                Baudrate = SerialPortHelper.ParseBaudrate(value);
                DataBits = SerialPortHelper.ParseDataBits(value);
                StopBits = SerialPortHelper.ParseStopBits(value);
                Parity = SerialPortHelper.ParseParity(value);
            }
        }

        /// <summary>
        /// The escaped backslash gives one character, e.g. "COM1\3" for slave address 3.
        /// </summary>
        public override string SlaveDescription => $"{PortName}\\{SlaveAddress}";
    }
}
