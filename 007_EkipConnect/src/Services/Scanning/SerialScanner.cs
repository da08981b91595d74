/*
 * Describes Modbus RTU serial scans. Every combination of listed port, baud rate, parity and stop
 * bits becomes one connection string, and each distinct port name serves as a master id.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using EkipConnect.Modbus;

namespace EkipConnect.Services.Scanning
{
    public class SerialScanner : Scanner
    {
        public SerialScanner()
        {
            PortNameCollection = new List<string>();
            BaudrateCollection = new List<int> { 19200, 38400, 57600, 115200 };
            ParityCollection   = new List<Parity> { Parity.Even };
            StopBitsCollection = new List<StopBits> { StopBits.One };
            SlaveAddressCollection = new List<int> { 3,4,247 };
        }

        /// <summary>
        /// Builds the cartesian product with data bits fixed at 8, formatted as
        /// port,baud,8,stopbits,parity. With the defaults and one port COM1, this yields four
        /// strings such as COM1,19200,8,One,Even; an empty port list yields none.
        /// </summary>
        public override IEnumerable<string> ProtocolParamsCollection => from portName in PortNameCollection.Distinct()
                                                                        from baudrate in BaudrateCollection.Distinct()
                                                                        from parity in ParityCollection.Distinct()
                                                                        from stopBits in StopBitsCollection.Distinct()
                                                                        select string.Format("{0},{1},{2},{3},{4}", portName, baudrate, 8, stopBits, parity);

        public override IEnumerable<string> MasterIdCollection => PortNameCollection.Distinct();

        public override MbusProtocolType ProtocolType => MbusProtocolType.MbusRtu;

        public List<string> PortNameCollection { get; protected set; }

        public List<int>  BaudrateCollection { get; protected set; }

        public List<Parity>  ParityCollection { get; protected set; }

        public List<StopBits>  StopBitsCollection { get; protected set; }
    }
}
