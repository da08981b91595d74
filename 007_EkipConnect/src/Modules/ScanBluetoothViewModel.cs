/*
 * Scans for devices over the single serial port stored as the Bluetooth port, after first running
 * Bluetooth device discovery. The scan is refused when that port setting is empty. Configuration
 * resets every scanner list and then fills in one port, 57600 baud, even parity, one stop bit and
 * three slave addresses.
 */
using EkipConnect.Services.Message;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Scanning;
using System.Threading.Tasks;
using EkipConnect.Helpers;
using System.IO.Ports;

namespace EkipConnect.Modules
{
    public class ScanBluetoothViewModel : ScanChannelViewModel
    {
        private readonly SerialScanner _scanner = new SerialScanner();

        protected override Scanner Scanner
        {
            get { return _scanner; }
        }

        protected override async Task doPreActions()
        {
            // Runs from the base scan() before that run's cancellation source is created.
            await BluetoothHelper.DiscoverDevices().ConfigureAwait(true);
        }

        protected override bool checkPreconditions()
        {
            // An empty port name means no adapter was chosen; returning false stops Scan before
            // any session device is removed.
            if (Properties.Settings.Default.ScanBluetoothPortName == string.Empty)
            {
                MessageService.ShowWarning(SharedLocals.ScanNoBluetoothAdapterSelected);
                return false;
            }
            return true;
        }

        protected override void configureScanner()
        {
            // The scanner instance is reused across scans, so the lists are cleared first to keep
            // values from piling up.
            _scanner.PortNameCollection.Clear();
            _scanner.BaudrateCollection.Clear();
            _scanner.ParityCollection.Clear();
            _scanner.StopBitsCollection.Clear();
            _scanner.SlaveAddressCollection.Clear();
            _scanner.PortNameCollection.Add(Properties.Settings.Default.ScanBluetoothPortName);

            _scanner.BaudrateCollection.Add(57600);
            _scanner.ParityCollection.Add(Parity.Even);
            _scanner.StopBitsCollection.Add(StopBits.One);

            _scanner.SlaveAddressCollection.AddRange(new[] { 0x03, 0x04, 0xF7 });
            // Scanning twice, waiting after opening the port and keeping it open are set here,
            // unlike in the key scan.
            _scanner.ScanOptions.ScanTwice = true;
            _scanner.ScanOptions.Timeout = 600;
            _scanner.ScanOptions.WaitAfterOpen = 5000;
            _scanner.ScanOptions.DontClose = true;
        }
    }
}
