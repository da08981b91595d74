// Part of the device stand-in: fills the slave's registers from a device descriptor of 007 (the
// XML that DeviceDescriptorParser reads), so the program reads plausible values: the firmware
// version and serial number of the command line in the device_info variables tagged SW_VERSION,
// DEVICE_SERIAL_NUMBER and CB_SERIAL_NUMBER, the descriptor's name as TAG_NAME, rated current,
// voltage and frequency, and today's date and time in the datetime3 variables. Everything else
// stays 0.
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
                        slave.SetRegisters(address, text(name, variable));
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
                if (variable.Element("datetime3") != null)
                {
                    var now = DateTime.Now;
                    slave.SetRegisters(address, word(now.Year - 2000, now.Month), word(now.Day, now.Hour), word(now.Minute, now.Second));
                }
            }
        }

        private static short word(int high, int low)
        {
            return (short)(high << 8 | low);
        }

        /// <summary>
        /// ASCII text, two characters a register, the first in the high byte; as many registers as
        /// the variable's list has labels.
        /// </summary>
        private static short[] text(string value, XElement variable)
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
