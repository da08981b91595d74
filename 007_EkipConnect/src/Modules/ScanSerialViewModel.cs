/*
 * Scans over user-configured serial ports. Port names, baud rates, parities and slave addresses
 * all come from settings through SettingsHelper, and one stop bit is fixed. The scan is refused
 * when the stored port list setting is null or empty. The timeout comes from the RtuTimeout
 * setting, and ScanTwice is off.
 */
using System;
using EkipConnect.Helpers;
using EkipConnect.Services.Message;
using EkipConnect.Models;
using EkipConnect.Properties;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Scanning;
using System.IO.Ports;

namespace EkipConnect.Modules
{
    using Settings = EkipConnect.Properties.Settings;
    public class ScanSerialViewModel : ScanChannelViewModel
    {
        private readonly SerialScanner _scanner = new SerialScanner();

        protected override Scanner Scanner
        {
            get { return _scanner; }
        }

        protected override bool checkPreconditions()
        {
            // Checks the raw stored string, while configureScanner uses the parsed collection from
            // SettingsHelper.
            if (String.IsNullOrEmpty(Settings.Default.ScanPortNameCollection))
            {
                MessageService.ShowWarning(SharedLocals.ScanSerialPortUndefined);
                return false;
            }
            return true;
        }

        protected override void configureScanner()
        {
            // The scanner is reused between runs, so each list is cleared before refilling.
            _scanner.PortNameCollection.Clear();
            _scanner.BaudrateCollection.Clear();
            _scanner.ParityCollection.Clear();
            _scanner.StopBitsCollection.Clear();
            _scanner.SlaveAddressCollection.Clear();
            _scanner.PortNameCollection.AddRange(SettingsHelper.SerialPortNameCollection);
            _scanner.BaudrateCollection.AddRange(SettingsHelper.SerialBaudrateCollection);
            _scanner.ParityCollection.AddRange(SettingsHelper.SerialParityCollection);
            _scanner.StopBitsCollection.Add(StopBits.One);
            _scanner.SlaveAddressCollection.AddRange(SettingsHelper.SerialSlaveAddressCollection);
            // ScanTwice is turned off here, whereas the key and Bluetooth scans turn it on.
            _scanner.ScanOptions.ScanTwice = false;
            _scanner.ScanOptions.Timeout = EkipConnect.Properties.Settings.Default.RtuTimeout;
        }
    }
}
