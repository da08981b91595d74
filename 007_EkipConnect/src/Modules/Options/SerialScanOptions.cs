/*
 * Shows the saved scan lists and the RTU timeout as plain text and a spin editor. On save it
 * writes them back with only the outer whitespace trimmed. The lists are not parsed or checked on
 * this page.
 */
using DevExpress.XtraEditors;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Options
{
    using Settings = EkipConnect.Properties.Settings;

    /// <summary>
    /// What a serial (Modbus RTU) scan tries: the ports, baud rates, parities and slave addresses,
    /// each list comma-separated as SettingsHelper reads it, and the answer timeout.
    /// </summary>
    public class SerialScanOptions : OptionsPage
    {
        private TextEdit txtPorts;
        private TextEdit txtBaudrates;
        private TextEdit txtParities;
        private TextEdit txtSlaveAddresses;
        private SpinEdit spinTimeout;

        public SerialScanOptions()
        {
            InitializeComponent();
        }

        public override void LoadOptions()
        {
            // The stored comma-separated strings are shown unchanged.
            txtPorts.Text = Settings.Default.ScanPortNameCollection;
            txtBaudrates.Text = Settings.Default.ScanBaudrateCollection;
            txtParities.Text = Settings.Default.ScanParityCollection;
            txtSlaveAddresses.Text = Settings.Default.ScanSlaveAddressCollection;
            spinTimeout.Value = Settings.Default.RtuTimeout;
        }

        public override void SaveOptions()
        {
            // Trimming removes only the leading and trailing spaces; spaces inside a list are
            // kept.
            Settings.Default.ScanPortNameCollection = txtPorts.Text.Trim();
            Settings.Default.ScanBaudrateCollection = txtBaudrates.Text.Trim();
            Settings.Default.ScanParityCollection = txtParities.Text.Trim();
            Settings.Default.ScanSlaveAddressCollection = txtSlaveAddresses.Text.Trim();
            // The spin editor limits the timeout to 50 through 60000 milliseconds, so the cast to
            // a whole number loses nothing.
            Settings.Default.RtuTimeout = (int)spinTimeout.Value;
            Settings.Default.Save();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            txtPorts = OptionsLayout.AddRow(this, "Ports (COM1,COM2)", new TextEdit { Name = "txtPorts" });
            txtBaudrates = OptionsLayout.AddRow(this, SharedLocals.Baudrate, new TextEdit { Name = "txtBaudrates" });
            txtParities = OptionsLayout.AddRow(this, "Parity (None,Even,Odd)", new TextEdit { Name = "txtParities" });
            txtSlaveAddresses = OptionsLayout.AddRow(this, "Slave addresses", new TextEdit { Name = "txtSlaveAddresses" });
            spinTimeout = OptionsLayout.AddRow(this, "RTU timeout (ms)", OptionsLayout.Spin("spinTimeout", 50, 60000));
            Name = "SerialScanOptions";
            ResumeLayout(false);
        }
    }
}
