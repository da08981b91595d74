using System.IO.Ports;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.Firmware
{
    /// <summary>
    /// The serial selection dialog of the module recovery: the port and the Modbus id of a device
    /// that cannot be scanned.
    /// </summary>
    public class SerialSelectionControl : UserControl
    {
        private readonly ComboBox _portComboBox = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly NumericUpDown _deviceIdEdit = new NumericUpDown { Dock = DockStyle.Top, Minimum = 1, Maximum = 247, Value = 1 };
        private SerialSelectionViewModel _viewModel;

        public SerialSelectionControl()
        {
            Controls.Add(_deviceIdEdit);
            Controls.Add(_portComboBox);
            Width = 240;
            Height = _portComboBox.Height + _deviceIdEdit.Height + 8;
            _portComboBox.Items.AddRange(SerialPort.GetPortNames());
            _portComboBox.SelectedIndexChanged += (s, e) => { if (_viewModel != null) _viewModel.PortName = _portComboBox.SelectedItem as string; };
            _deviceIdEdit.ValueChanged += (s, e) => { if (_viewModel != null) _viewModel.DeviceId = (int)_deviceIdEdit.Value; };
        }

        public SerialSelectionViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                if (_viewModel == null)
                    return;
                if (_viewModel.DeviceId >= 1 && _viewModel.DeviceId <= 247)
                    _deviceIdEdit.Value = _viewModel.DeviceId;
                else
                    _viewModel.DeviceId = (int)_deviceIdEdit.Value;
                if (_viewModel.PortName != null && _portComboBox.Items.Contains(_viewModel.PortName))
                    _portComboBox.SelectedItem = _viewModel.PortName;
                else if (_portComboBox.Items.Count > 0)
                    _portComboBox.SelectedIndex = 0;
            }
        }
    }
}
