/*
 * Scans over the serial port of a USB key, trying four baud rates with even parity, one stop bit
 * and three slave addresses. Preconditions require the key library to be installed, offering to
 * open its folder otherwise, and require at least one key after a refresh. Only the first key's
 * port is used.
 */
using EkipConnect.Services.DRAVEVIOKeys;
using EkipConnect.Services.Message;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Scanning;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using EkipConnect.Helpers;
using System.IO.Ports;

namespace EkipConnect.Modules
{
    public class ScanKeyViewModel : ScanChannelViewModel
    {
        private readonly SerialScanner _scanner = new SerialScanner();

        protected override Scanner Scanner
        {
            get { return _scanner; }
        }

        protected override bool checkPreconditions()
        {
            if (!DravevioKeyManager.LibraryInstalled)
            {
                // Both answers return false; Yes only opens Explorer at the library path, so the
                // user must install the library and start the scan again.
                if (MessageService.ShowYesNo(SharedLocals.ScanInstallDriverTAndP,
                        ConfirmationBoxImageType.Question,
                        SharedLocals.Yes,
                        SharedLocals.No) == DialogResult.Yes)
                {
                    Process.Start("explorer.exe", PathHelper.FTDILibraryPath);
                }
                return false;
            }
            // Refreshing before counting picks up keys plugged in since the last check.
            DravevioKeyManager.RefreshData();
            if (DravevioKeyManager.DravevioKeys.Count == 0)
            {
                MessageService.ShowWarning(SharedLocals.ScanNoDRAVEVIOUsbKey);
                return false;
            }
            return true;
        }

        protected override void configureScanner()
        {
            _scanner.PortNameCollection.Clear();
            _scanner.BaudrateCollection.Clear();
            _scanner.ParityCollection.Clear();
            _scanner.StopBitsCollection.Clear();
            _scanner.SlaveAddressCollection.Clear();
            // With several keys present, only the first one is scanned.
            _scanner.PortNameCollection.Add(DravevioKeyManager.DravevioKeys.First().PortName);
            _scanner.BaudrateCollection.AddRange(new[] { 19200, 38400, 57600, 115200 });
            _scanner.ParityCollection.Add(Parity.Even);
            _scanner.StopBitsCollection.Add(StopBits.One);
            _scanner.SlaveAddressCollection.AddRange(new[] { 0x03, 0x04, 0xF7 });
            _scanner.ScanOptions.ScanTwice = true;
            // The timeout here is 100, against 600 for the Bluetooth scan, and no wait-after-open
            // or keep-open options are set.
            _scanner.ScanOptions.Timeout = 100;
        }
    }
}
