using System;
using System.ComponentModel;

namespace EkipConnect.Models
{
    /// <summary>
    /// The session's devices. SelectedDeviceChanged is raised when another device is selected,
    /// SelectedDevicePropertyChanged when a property of the selected device changes. Removing the
    /// selected device clears the selection.
    /// </summary>
    public class DeviceCollection : BindingList<Device>
    {
        private Device _selectedDevice;

        public Device SelectedDevice
        {
            get => _selectedDevice;
            set
            {
                if (_selectedDevice == value)
                    return;
                if (_selectedDevice != null)
                {
                    _selectedDevice.PropertyChanged -= selectedDevice_PropertyChanged;
                    // Its poll was configured by the pages that go with the selection.
                    _selectedDevice.StopPoll();
                }
                _selectedDevice = value;
                if (_selectedDevice != null)
                    _selectedDevice.PropertyChanged += selectedDevice_PropertyChanged;
                SelectedDeviceChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler SelectedDeviceChanged;

        public event PropertyChangedEventHandler SelectedDevicePropertyChanged;

        protected override void RemoveItem(int index)
        {
            var removed = this[index];
            base.RemoveItem(index);
            if (removed == SelectedDevice)
                SelectedDevice = null;
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            SelectedDevice = null;
        }

        private void selectedDevice_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SelectedDevicePropertyChanged?.Invoke(sender, e);
        }
    }
}
