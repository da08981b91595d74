/*
 * Offers the serial port names present when the page loads and shows the saved one. It saves
 * whatever name the combo box holds, trimmed.
 */
using System.IO.Ports;
using DevExpress.XtraEditors;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Options
{
    using Settings = EkipConnect.Properties.Settings;

    /// <summary>
    /// The serial port of the paired Bluetooth adapter that a Bluetooth scan opens.
    /// </summary>
    public class BluetoothScanOptions : OptionsPage
    {
        private ComboBoxEdit cmbPortName;

        public BluetoothScanOptions()
        {
            InitializeComponent();
        }

        public override void LoadOptions()
        {
            // Clearing first stops a reload from listing each port twice.
            cmbPortName.Properties.Items.Clear();
            cmbPortName.Properties.Items.AddRange(SerialPort.GetPortNames());
            // The saved name is set even when it is not among the ports listed now.
            cmbPortName.EditValue = Settings.Default.ScanBluetoothPortName;
        }

        public override void SaveOptions()
        {
            // Text is read rather than the selected item, so a typed name is saved as well.
            Settings.Default.ScanBluetoothPortName = cmbPortName.Text.Trim();
            Settings.Default.Save();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            cmbPortName = OptionsLayout.AddRow(this, SharedLocals.Bluetooth, new ComboBoxEdit { Name = "cmbPortName" });
            Name = "BluetoothScanOptions";
            ResumeLayout(false);
        }
    }
}
