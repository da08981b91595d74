/*
 * Reads serial settings from a comma-separated configuration string with fields in the order port,
 * baud rate, data bits, stop bits and parity, and lists available serial ports. For example,
 * "COM3,9600,8,One,None" gives COM3, 9600, 8, StopBits.One and Parity.None. The Parse methods
 * return a default when a field is missing but throw on a malformed one, and the TryParse methods
 * return false in both cases. A null configuration string throws in every method.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Management;
using System.Windows;
using EkipConnect.Services.DRAVEVIOKeys;
using Microsoft.Win32;

namespace EkipConnect.Helpers
{
    public static class SerialPortHelper
    {
        public static string ParsePortName(string configurationString)
        {
            var configuration = configurationString.Split(',');
            // Split always returns at least one element, so an empty string gives an empty port
            // name.
            if (configuration.Length > 0)
                return configuration[0];

            return String.Empty;
        }

        public static int ParseBaudrate(string configurationString)
        {
            var configuration = configurationString.Split(',');
            if (configuration.Length > 1)
                return int.Parse(configuration[1]);

            return 0;
        }

        public static int ParseDataBits(string configurationString)
        {
            var configuration = configurationString.Split(',');
            if (configuration.Length > 2)
                return int.Parse(configuration[2]);
            
            return 0;
        }

        public static StopBits ParseStopBits(string configurationString)
        {
            var configuration = configurationString.Split(',');
            if (configuration.Length > 3)
                return ((StopBits)Enum.Parse(typeof(StopBits), configuration[3]));

            return StopBits.None;
        }

        public static Parity ParseParity(string configurationString)
        {
            var configuration = configurationString.Split(',');
            if (configuration.Length > 4)
                return ((Parity)Enum.Parse(typeof(Parity), configuration[4]));

            return Parity.None;
        }

        public static bool TryParsePortName(string configurationString, out string portName)
        {
            var configuration = configurationString.Split(',');
            if (configuration.Length == 0)
            {
                portName = String.Empty;
                return false;
            }

            portName = configuration[0];
            return true;
        }

        public static bool TryParseBaudrate(string configurationString, out int baudrate)
        {
            var configuration = configurationString.Split(',');
            if (configuration.Length <= 1)
            {
                baudrate = 0;
                return false;
            }

            // On failure TryParse still sets baudrate to 0 before returning false.
            return Int32.TryParse(configuration[1], out baudrate);
        }

        public static bool TryParseDataBits(string configurationString, out int dataBits)
        {
            var configuration = configurationString.Split(',');
            if (configuration.Length <= 2)
            {
                dataBits = 0;
                return false;
            }

            return Int32.TryParse(configuration[2], out dataBits);
        }

        /// <summary>
        /// These two overloads share the TryParseDataBits name and are chosen by the out argument's
        /// type: StopBits reads the fourth field and Parity the fifth.
        /// </summary>
        public static bool TryParseDataBits(string configurationString, out StopBits stopBits)
        {
            var configuration = configurationString.Split(',');
            if (configuration.Length <= 3)
            {
                stopBits = StopBits.None;
                return false;
            }

            // Enum.TryParse accepts defined names and also numeric strings, matching names
            // case-sensitively.
            return Enum.TryParse(configuration[3], out stopBits);
        }

        public static bool TryParseDataBits(string configurationString, out Parity parity)
        {
            var configuration = configurationString.Split(',');
            if (configuration.Length <= 4)
            {
                parity = Parity.None;
                return false;
            }

            return Enum.TryParse(configuration[4], out parity);
        }

        /// <summary>
        /// With dravevioOnly the list comes from DravevioKeyManager after a refresh. Otherwise it
        /// comes from the SERIALCOMM registry values, skipping value names that contain "BthModem".
        /// </summary>
        public static string[] GetPortNames(bool dravevioOnly = false)
        {
            var ports = new List<string>();

            if (dravevioOnly)
            {
                // Refreshes the key data before it is enumerated.
                DravevioKeyManager.RefreshData();

                foreach(var key in DravevioKeyManager.DravevioKeys)
                {
                    ports.Add(key.PortName);
                }
            }
            else
            {
                // If the registry key is missing, the list stays empty and an empty array is
                // returned.
                using (var key = Registry.LocalMachine.OpenSubKey("HARDWARE\\DEVICEMAP\\SERIALCOMM", false))
                if (key != null)
                {
                    var valueNames = key.GetValueNames();
                    foreach (var valueName in valueNames)
                    {
                        // This match is case-sensitive.
                        if (!valueName.Contains("BthModem"))
                        {
                            // The value data, not the value name, holds the port name.
                            ports.Add(key.GetValue(valueName).ToString());
                        }
                    }
                }
            }

            // The default string comparer sorts text, not numbers, so "COM10" comes before "COM2".
            ports.Sort();
            return ports.ToArray();
        }
    }
}
