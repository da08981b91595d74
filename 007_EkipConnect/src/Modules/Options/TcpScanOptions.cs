using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using DevExpress.XtraEditors;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Options
{
    using Settings = EkipConnect.Properties.Settings;

    /// <summary>
    /// How a Modbus TCP scan finds devices: by listening for their gratuitous ARP on a network
    /// interface, by a list of addresses, by a range of addresses, or any of them together; the
    /// slave ids asked and the answer timeout.
    /// </summary>
    public class TcpScanOptions : OptionsPage
    {
        private CheckEdit chkGratuitousArp;
        private ComboBoxEdit cmbNetworkInterface;
        private CheckEdit chkUseAddresses;
        private TextEdit txtAddresses;
        private CheckEdit chkUseRange;
        private TextEdit txtRangeFirst;
        private TextEdit txtRangeLast;
        private TextEdit txtSlaveIds;
        private SpinEdit spinTimeout;

        public TcpScanOptions()
        {
            InitializeComponent();
            chkGratuitousArp.CheckedChanged += (s, e) => cmbNetworkInterface.Enabled = chkGratuitousArp.Checked;
            chkUseAddresses.CheckedChanged += (s, e) => txtAddresses.Enabled = chkUseAddresses.Checked;
            chkUseRange.CheckedChanged += (s, e) => txtRangeFirst.Enabled = txtRangeLast.Enabled = chkUseRange.Checked;
        }

        /// <summary>
        /// The slave ids a caller offers for the scan.
        /// </summary>
        public List<int> SlaveAddressCollection { get; } = new List<int>();

        /// <summary>
        /// The offered ids shown as chosen; with none, the page shows the saved ids.
        /// </summary>
        public List<int> PreSelectedAddressCollection { get; } = new List<int>();

        public void RefreshData()
        {
            LoadOptions();
            if (PreSelectedAddressCollection.Count > 0)
            {
                txtSlaveIds.Text = string.Join(",", PreSelectedAddressCollection.Where(SlaveAddressCollection.Contains));
            }
        }

        public void SaveData()
        {
            SaveOptions();
        }

        public override void LoadOptions()
        {
            // The interfaces are listed by description, the name the scanner and the hub
            // discovery look them up by.
            cmbNetworkInterface.Properties.Items.Clear();
            cmbNetworkInterface.Properties.Items.AddRange(NetworkInterface.GetAllNetworkInterfaces()
                .Where(x => x.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(x => new NetworkInterfaceItem(x)).ToArray());
            cmbNetworkInterface.SelectedItem = cmbNetworkInterface.Properties.Items.Cast<NetworkInterfaceItem>()
                .FirstOrDefault(x => x.Adapter.Description == Settings.Default.ScanNetworkInterfaceCollection);

            chkGratuitousArp.Checked = Settings.Default.ScanGratuitousArp;
            chkUseAddresses.Checked = Settings.Default.ScanUseIpAddressCollection;
            txtAddresses.Text = Settings.Default.ScanIpAddressCollection;
            chkUseRange.Checked = Settings.Default.ScanUseIpAddressesRange;
            var range = (Settings.Default.ScanIpAddressRange ?? string.Empty).Split(',');
            txtRangeFirst.Text = range[0].Trim();
            txtRangeLast.Text = range.Length > 1 ? range[1].Trim() : string.Empty;
            txtSlaveIds.Text = Settings.Default.ScanTcpSlaveAddressCollection;
            spinTimeout.Value = Settings.Default.TcpTimeout;
            // A check box loaded unchanged raises no CheckedChanged, so its fields follow it here.
            cmbNetworkInterface.Enabled = chkGratuitousArp.Checked;
            txtAddresses.Enabled = chkUseAddresses.Checked;
            txtRangeFirst.Enabled = txtRangeLast.Enabled = chkUseRange.Checked;
        }

        public override void SaveOptions()
        {
            Settings.Default.ScanGratuitousArp = chkGratuitousArp.Checked;
            // An interface no longer present keeps its saved name until another one is chosen.
            if (cmbNetworkInterface.SelectedItem is NetworkInterfaceItem item)
            {
                Settings.Default.ScanNetworkInterfaceCollection = item.Adapter.Description;
            }
            Settings.Default.ScanUseIpAddressCollection = chkUseAddresses.Checked;
            Settings.Default.ScanIpAddressCollection = txtAddresses.Text.Trim();
            Settings.Default.ScanUseIpAddressesRange = chkUseRange.Checked;
            Settings.Default.ScanIpAddressRange = txtRangeFirst.Text.Trim() + "," + txtRangeLast.Text.Trim();
            Settings.Default.ScanTcpSlaveAddressCollection = txtSlaveIds.Text.Trim();
            Settings.Default.TcpTimeout = (int)spinTimeout.Value;
            Settings.Default.Save();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            chkGratuitousArp = OptionsLayout.AddRow(this, null, new CheckEdit { Name = "chkGratuitousArp", Text = "Listen for gratuitous ARP" });
            cmbNetworkInterface = OptionsLayout.AddRow(this, "Network interface", new ComboBoxEdit { Name = "cmbNetworkInterface" });
            chkUseAddresses = OptionsLayout.AddRow(this, null, new CheckEdit { Name = "chkUseAddresses", Text = "Scan these addresses" });
            txtAddresses = OptionsLayout.AddRow(this, SharedLocals.IPAddress, new TextEdit { Name = "txtAddresses" });
            chkUseRange = OptionsLayout.AddRow(this, null, new CheckEdit { Name = "chkUseRange", Text = "Scan an address range" });
            txtRangeFirst = OptionsLayout.AddRow(this, "From", new TextEdit { Name = "txtRangeFirst" });
            txtRangeLast = OptionsLayout.AddRow(this, "To", new TextEdit { Name = "txtRangeLast" });
            txtSlaveIds = OptionsLayout.AddRow(this, SharedLocals.SlaveId, new TextEdit { Name = "txtSlaveIds" });
            spinTimeout = OptionsLayout.AddRow(this, "TCP timeout (ms)", OptionsLayout.Spin("spinTimeout", 50, 60000));
            Name = "TcpScanOptions";
            ResumeLayout(false);
        }
    }
}
