// Stand-in for a device on this machine: starts a ModbusSlave with the identity given on the
// command line, as a Modbus TCP server on 127.0.0.1 or as a Modbus RTU server on a serial port.
//   mono DeviceStandIn.exe --port 1502 --type 130 --version 2.1 --serial SN0001
//        [--slave 247] [--status 255] [--address 127.0.0.1] [--module "Ekip E-Hub"]
//        [--big-endian-serial] [--rtu /tmp/ttyDEV,19200,8,One,Even] [--http 80]
//        [--descriptor 007_EkipConnect/DeviceDescriptors/EkipTouch.xml] [--register 0x8910=7 ...]
//        [--gateway 127.0.0.1:1503] [--pointer 8221=11026-11035 ...]
// --descriptor fills the registers from a device descriptor (RegisterMap); each --register sets
// one holding register (decimal or 0x hex) before any request, e.g. a product id the program
// reads at a fixed address. --http serves the device's web page (WebServer) on that port.
// --gateway passes requests for other slave addresses on to the device at HOST:PORT (Gateway).
// --pointer POINTER=BLOCK keeps the BLOCK registers once for each value of the POINTER registers
// (PointedBlock); each side is addresses or FIRST-LAST ranges separated by commas.
using System;
using System.Net;
using System.Threading;

namespace DeviceStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var slave = new ModbusSlave();
            int port = 502;
            IPAddress address = IPAddress.Loopback;
            string rtu = null;
            string descriptor = null;
            int http = 0;
            string gateway = null;
            var registers = new System.Collections.Generic.List<int[]>();
            var pointers = new System.Collections.Generic.List<int[][]>();
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    string name = args[i];
                    if (name == "--big-endian-serial")
                    {
                        slave.BigEndianSerial = true;
                        continue;
                    }
                    string value = args[++i];
                    switch (name)
                    {
                        case "--port": port = int.Parse(value); break;
                        case "--address": address = IPAddress.Parse(value); break;
                        case "--slave": slave.SlaveAddress = int.Parse(value); break;
                        case "--type": slave.TypeCode = int.Parse(value); break;
                        case "--status": slave.RunStatus = byte.Parse(value); break;
                        case "--version": slave.FirmwareVersion = Version.Parse(value); break;
                        case "--serial": slave.SerialNumber = value; break;
                        case "--module": slave.ModuleName = value; break;
                        case "--rtu": rtu = value; break;
                        case "--descriptor": descriptor = value; break;
                        case "--http": http = int.Parse(value); break;
                        case "--gateway": gateway = value; break;
                        case "--register": registers.Add(Array.ConvertAll(value.Split('='), number)); break;
                        case "--pointer": pointers.Add(Array.ConvertAll(value.Split('='), addresses)); break;
                        default: throw new ArgumentException(name);
                    }
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is ArgumentException || ex is IndexOutOfRangeException || ex is OverflowException)
            {
                Console.Error.WriteLine("usage: DeviceStandIn --type CODE --version X.Y --serial TEXT [--port N] [--slave N] [--status N] [--address IP] [--module NAME] [--big-endian-serial] [--rtu PORT,BAUD,BITS,STOP,PARITY] [--descriptor FILE] [--register ADDRESS=VALUE] [--http PORT] [--gateway HOST:PORT] [--pointer POINTER=BLOCK]");
                return 2;
            }
            if (descriptor != null)
                RegisterMap.Load(slave, descriptor);
            foreach (var pair in registers)
                slave.SetRegisters(pair[0], (short)pair[1]);
            foreach (var pair in pointers)
                slave.AddPointedBlock(pair[0], pair[1]);
            if (rtu != null)
            {
                Console.WriteLine($"Device stand-in: type {slave.TypeCode}, slave {slave.SlaveAddress}, Modbus RTU on {rtu}");
                new RtuServer(slave).Run(rtu);
                return 1;
            }
            port = new TcpServer(slave) { Gateway = gateway == null ? null : new Gateway(gateway) }.Start(address, port);
            Console.WriteLine($"Device stand-in: type {slave.TypeCode}, slave {slave.SlaveAddress}, Modbus TCP on {address}:{port}");
            if (http != 0)
            {
                new WebServer(slave).Start(address, http);
                Console.WriteLine($"Device web page on http://{address}:{http}/");
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        private static int number(string text)
        {
            return text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? Convert.ToInt32(text.Substring(2), 16) : int.Parse(text);
        }

        /// <summary>
        /// The addresses of a list such as "11012-11014,8854": single addresses and FIRST-LAST ranges.
        /// </summary>
        private static int[] addresses(string text)
        {
            var list = new System.Collections.Generic.List<int>();
            foreach (var range in Array.ConvertAll(text.Split(','), x => Array.ConvertAll(x.Split('-'), number)))
                for (int address = range[0]; address <= range[range.Length - 1]; address++)
                    list.Add(address);
            return list.ToArray();
        }
    }
}
