// Part of the device stand-in: fills the slave's registers from a device descriptor of 007 (the
// XML that DeviceDescriptorParser reads), so the program reads plausible values: the firmware
// version and serial number of the command line in the device_info variables tagged SW_VERSION,
// DEVICE_SERIAL_NUMBER and CB_SERIAL_NUMBER, the descriptor's name (the words of it that fit) as
// TAG_NAME, rated current, voltage and frequency, today's date and time in the datetime3 variables
// (and as seconds since 1970, high word first, in the datetime2 ones),
// and the OBIS code of no measure (1.128.128.128.128.128, an unused meter channel) in the obiscode
// variables; a data logger page gives the slave its DataLogger, recording 32-register samples (the
// page's size) at 4800 Hz on every channel of the page, stopped and empty; a swupdate section gives
// it its BootLoader, whose modules read the command line's version. Everything else stays 0.
using System;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace DeviceStandIn
{
    public static class RegisterMap
    {
        public static void Load(ModbusSlave slave, string descriptorFile)
        {
            var device = XDocument.Load(descriptorFile).Root;
            string name = (string)device.Element("name") ?? "";
            foreach (var variable in device.Descendants("variable"))
            {
                if (!int.TryParse((string)variable.Element("readAddressSTD"), out int address))
                    continue;
                switch ((string)variable.Element("tag"))
                {
                    case "SW_VERSION":
                        slave.SetRegisters(address, (short)(slave.FirmwareVersion.Major << 8 | slave.FirmwareVersion.Minor & 0xFF));
                        continue;
                    case "DEVICE_SERIAL_NUMBER":
                    case "CB_SERIAL_NUMBER":
                        slave.SetRegisters(address, text(slave.SerialNumber, variable));
                        continue;
                    case "TAG_NAME":
                        slave.SetRegisters(address, text(fitting(name, variable), variable));
                        continue;
                    case "NOMINAL_CURRENT":
                        slave.SetRegisters(address, 630);
                        continue;
                    case "NOMINAL_VOLTAGE":
                        slave.SetRegisters(address, 400);
                        continue;
                    case "NOMINAL_FREQUENCY":
                        slave.SetRegisters(address, 50);
                        continue;
                }
                if (variable.Element("obiscode") != null)
                    slave.SetRegisters(address, word(1, 128), word(128, 128), word(128, 128));
                if (variable.Element("datetime3") != null)
                {
                    var now = DateTime.Now;
                    slave.SetRegisters(address, word(now.Year - 2000, now.Month), word(now.Day, now.Hour), word(now.Minute, now.Second));
                }
                if (variable.Element("datetime2") != null)
                {
                    var seconds = (uint)(DateTime.Now - new DateTime(1970, 1, 1)).TotalSeconds;
                    slave.SetRegisters(address, (short)(seconds >> 16), (short)seconds);
                }
            }
            var page = device.Elements("page").FirstOrDefault(x => x.Element("datalogger_page") != null);
            if (page != null)
                slave.DataLogger = dataLogger(slave, page);
            if (device.Element("swupdate") != null)
                slave.BootLoader = new BootLoader(slave, device.Element("swupdate"));
        }

        /// <summary>
        /// The channels are those with a minfileN; each has the files up to the next one's.
        /// </summary>
        private static DataLogger dataLogger(ModbusSlave slave, XElement page)
        {
            var logger = new DataLogger { Frequency = address(page, "Frequency"), RegistersInSample = address(page, "RegistersInSample") };
            slave.SetRegisters(logger.Frequency, 4800);
            slave.SetRegisters(logger.RegistersInSample, (short)(int)page.Element("datalogger_page"));
            for (int n = 1; page.Element("minfile" + n) != null; n++)
            {
                var start = page.Descendants("action").Single(x => (string)x.Element("id") == "Start" + n);
                var stop = page.Descendants("action").Single(x => (string)x.Element("id") == "Stop" + n);
                int next = (int?)page.Element("minfile" + (n + 1)) ?? (int)page.Element("num_files");
                logger.Channels.Add(new DataLogger.Channel
                {
                    MinFile = (int)page.Element("minfile" + n),
                    Files = next - (int)page.Element("minfile" + n),
                    Status = address(page, "Status" + n),
                    Timestamp = address(page, "Timestamp" + n),
                    MaxFile = address(page, "MaxFile" + n),
                    MaxAddress = address(page, "MaxAddress" + n),
                    Command = (int)start.Element("writeAddressSTD"),
                    StartValue = (int)start.Element("value"),
                    StopValue = (int)stop.Element("value")
                });
                slave.SetRegisters(logger.Channels.Last().Status, 4);
            }
            slave.SetRegisters(address(page, "NumberOfDatalogger"), (short)logger.Channels.Count);
            return logger;
        }

        private static int address(XElement page, string id)
        {
            return (int)page.Descendants("variable").Single(x => (string)x.Element("id") == id).Element("readAddressSTD");
        }

        private static short word(int high, int low)
        {
            return (short)(high << 8 | low);
        }

        /// <summary>
        /// The words of a name that fit the variable's characters, as a device's tag name holds no more
        /// ("Ekip Touch XT2-XT4" in 16 characters is "Ekip Touch", not "Ekip Touch XT2-X").
        /// </summary>
        private static string fitting(string name, XElement variable)
        {
            int length = 2 * (variable.Element("list")?.Elements("label").Count() ?? 0);
            while (name.Length > length && name.LastIndexOf(' ') > 0)
                name = name.Substring(0, name.LastIndexOf(' '));
            return name;
        }

        /// <summary>
        /// ASCII text, two characters a register, the first in the high byte; as many registers as
        /// the variable's list has labels.
        /// </summary>
        internal static short[] text(string value, XElement variable)
        {
            int length = variable.Element("list")?.Elements("label").Count() ?? 0;
            byte[] bytes = Encoding.ASCII.GetBytes(value ?? "");
            var registers = new short[length];
            for (int i = 0; i < length; i++)
            {
                int high = 2 * i < bytes.Length ? bytes[2 * i] : 0;
                int low = 2 * i + 1 < bytes.Length ? bytes[2 * i + 1] : 0;
                registers[i] = word(high, low);
            }
            return registers;
        }
    }
}
