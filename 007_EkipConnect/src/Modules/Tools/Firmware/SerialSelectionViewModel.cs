/*
 * Holds a selected serial port name, set through SetProperty, alongside a device id plain
 * auto-property.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Modules.Tools.Firmware
{
    public class SerialSelectionViewModel : NotifyPropertyChangedBase
    {
        private string _portName;

        public string PortName { get { return _portName; } set { SetProperty(ref _portName, value); } }
        public int DeviceId { get; set; }
    }
}
