using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Net;

namespace EkipConnect.Helpers
{
    using Settings = EkipConnect.Properties.Settings;

    /// <summary>
    /// The scan options kept in the user settings as comma-separated texts, parsed into the lists
    /// the scanners take. Entries that do not parse are skipped.
    /// </summary>
    public static class SettingsHelper
    {
        public static IEnumerable<string> SerialPortNameCollection => split(Settings.Default.ScanPortNameCollection);

        public static IEnumerable<int> SerialBaudrateCollection => toIntegers(Settings.Default.ScanBaudrateCollection);

        public static IEnumerable<Parity> SerialParityCollection =>
            split(Settings.Default.ScanParityCollection)
                .Select(x => Enum.TryParse(x, true, out Parity parity) ? (Parity?)parity : null)
                .Where(x => x.HasValue).Select(x => x.Value);

        public static IEnumerable<int> SerialSlaveAddressCollection => toIntegers(Settings.Default.ScanSlaveAddressCollection);

        public static IEnumerable<string> NetworkInterfaceCollection => split(Settings.Default.ScanNetworkInterfaceCollection);

        /// <summary>
        /// The addresses listed, when that option is on, followed by every address of the range
        /// "first,last", when that one is on.
        /// </summary>
        public static IEnumerable<string> HostNameCollection
        {
            get
            {
                var hosts = new List<string>();
                if (Settings.Default.ScanUseIpAddressCollection)
                    hosts.AddRange(split(Settings.Default.ScanIpAddressCollection));

                if (Settings.Default.ScanUseIpAddressesRange)
                {
                    var range = split(Settings.Default.ScanIpAddressRange).ToArray();
                    if (range.Length == 2 && IPAddress.TryParse(range[0], out var first) && IPAddress.TryParse(range[1], out var last))
                    {
                        for (var address = toNumber(first); address <= toNumber(last); address++)
                            hosts.Add(new IPAddress(Enumerable.Reverse(BitConverter.GetBytes(address)).ToArray()).ToString());
                    }
                }
                return hosts.Distinct();
            }
        }

        public static IEnumerable<int> TcpSlaveAddressCollection => toIntegers(Settings.Default.ScanTcpSlaveAddressCollection);

        /// <summary>
        /// The slave ids the user scans for over TCP, as text.
        /// </summary>
        public static IEnumerable<string> ValidSlaveID => TcpSlaveAddressCollection.Select(x => x.ToString());

        private static IEnumerable<string> split(string text)
        {
            return (text ?? string.Empty).Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim()).Where(x => x.Length > 0);
        }

        private static IEnumerable<int> toIntegers(string text)
        {
            return split(text).Select(x => int.TryParse(x, out var value) ? (int?)value : null)
                .Where(x => x.HasValue).Select(x => x.Value);
        }

        private static uint toNumber(IPAddress address)
        {
            return BitConverter.ToUInt32(Enumerable.Reverse(address.GetAddressBytes()).ToArray(), 0);
        }
    }
}
