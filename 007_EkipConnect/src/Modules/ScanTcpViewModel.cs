/*
 * Scans Ethernet for Modbus devices using any mix of three modes from settings: sniffing
 * gratuitous ARP on a network interface, a list of IP addresses, or an address range.
 * checkPreconditions validates the chosen modes in a fixed order and stops at the first problem
 * with a warning; sniffing also needs the Winpcap library. configureScanner copies interfaces,
 * host names and slave addresses from SettingsHelper. In sniff mode every Modbus TCP device is
 * removed before scanning, instead of only those with matching master ids.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Properties;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Message;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Winpcap;
using EkipConnect.Services.Scanning;
using EkipConnect.Modbus;

namespace EkipConnect.Modules
{
    using Settings = EkipConnect.Properties.Settings;
    public class ScanTcpViewModel : ScanChannelViewModel
    {
        private readonly EthernetScanner _scanner = new EthernetScanner();

        protected override Scanner Scanner
        {
            get { return _scanner; }
        }

        protected override bool checkPreconditions()
        {
            var sniff = Settings.Default.ScanGratuitousArp;
            var useAddresses = Settings.Default.ScanUseIpAddressCollection;
            var useRange = Settings.Default.ScanUseIpAddressesRange;
            var networkInterface = Settings.Default.ScanNetworkInterfaceCollection;
            var ipAddresses = Settings.Default.ScanIpAddressCollection;
            // The range is stored as two comma-separated parts, start then stop. Split always
            // returns at least one element, and a value without a comma leaves ipStop empty, which
            // then fails TryParse when range mode is on.
            var ipRange = Settings.Default.ScanIpAddressRange.Split(',');
            var ipStart = "";
            var ipStop = "";
            if (ipRange.Length != 0)
            {
                ipStart = ipRange[0];
            }
            if (ipRange.Length > 1)
            {
                ipStop = ipRange[1];
            }
            
            // At least one of the three modes must be selected.
            if (!(sniff || useAddresses || useRange))
            {
                MessageService.ShowWarning(SharedLocals.ScanTcpOptionsUndefined);
                return false;
            }
            // Each selected mode must have its own input: an interface for sniffing and addresses
            // for the list.
            if (sniff && string.IsNullOrEmpty(networkInterface))
            {
                MessageService.ShowWarning(SharedLocals.ScanTcpNetAdapterUndefined);
                return false;
            }
            if (useAddresses && string.IsNullOrEmpty(ipAddresses))
            {
                MessageService.ShowWarning(SharedLocals.ScanIpCollectionEmpty);
                return false;
            }
            if (useRange)
            {
                IPAddress from, to;
                // Only the parseability of both ends is checked; whether start comes before stop
                // is not compared here.
                if (!(IPAddress.TryParse(ipStart, out from)
                    && IPAddress.TryParse(ipStop, out to)))
                {
                    MessageService.ShowWarning(SharedLocals.ScanAddressRangeError);
                    return false;
                }
            }
            // Checked after the settings, so setting problems are reported first; either answer
            // returns false, and Yes only opens the library folder.
            if (Settings.Default.ScanGratuitousArp && !Winpcap.LibraryInstalled)
            {
                if (MessageService.ShowYesNo(SharedLocals.ScanWinpcapInstall, ConfirmationBoxImageType.Question, null, null) == DialogResult.Yes)
                {
                    Process.Start("explorer.exe", PathHelper.WinpcapLibraryPath);
                }
                return false;
            }
            return true;
        }

        protected override void configureScanner()
        {
            _scanner.GratuitousArpSniff = Settings.Default.ScanGratuitousArp;
            _scanner.NetworkInterfaceCollection.Clear();
            _scanner.NetworkInterfaceCollection.AddRange(
                SettingsHelper.NetworkInterfaceCollection);
            _scanner.HostNameCollection.Clear();
            _scanner.HostNameCollection.AddRange(
                SettingsHelper.HostNameCollection);
            _scanner.SlaveAddressCollection.Clear();
            _scanner.SlaveAddressCollection.AddRange(
                SettingsHelper.TcpSlaveAddressCollection);
            _scanner.ScanOptions.ScanTwice = false;
            // The timeout comes from the TcpTimeout setting, separate from the serial RtuTimeout.
            _scanner.ScanOptions.Timeout = EkipConnect.Properties.Settings.Default.TcpTimeout;
        }

        protected override bool toRemovBeforeScanFunc(Device device)
        {
            // When sniffing, every session device using Modbus TCP is removed regardless of master
            // id; otherwise the base master-id match applies.
            if (_scanner.GratuitousArpSniff)
            {
                return device.ModbusMap.Protocol.ProtocolType == MbusProtocolType.MbusTcp;
            }
            return base.toRemovBeforeScanFunc(device);
        }
    }

}
