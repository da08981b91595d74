using System.IO.Ports;
using System.Threading.Tasks;

namespace EkipConnect.Helpers
{
    /// <summary>
    /// The Bluetooth side of the Bluetooth scan. No Bluetooth radio is driven from here: a paired
    /// device appears to the program as a serial port the system already has, so discovery only
    /// reads the ports again, off the UI thread, and there is nothing to release on exit.
    /// </summary>
    public static class BluetoothHelper
    {
        public static Task DiscoverDevices()
        {
            return Task.Run(() => SerialPort.GetPortNames());
        }

        public static void Unload()
        {
        }
    }
}
