/*
 * Collects what is needed to add one device by hand: its family, slave address, Modbus TCP or RTU
 * settings, and an optional simulation file. onSetViewModel fills the editors from the view model
 * while _loading is set. After that, every editor change runs onValueChanged, which copies all
 * editors back into the view model. A protocol switch goes through onProtocolChanged instead,
 * which carries the simulation settings over. OK only asks the view model to validate, and the
 * hosting form closes with OK when the view model raises OkValidated; Cancel closes it at once.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EkipConnect.Modbus;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Scan
{
    /// <summary>
    /// Flyout content of DialogType.AddDeviceManually: the device family, the slave address and the
    /// protocol (Modbus TCP host or Modbus RTU port), or a simulation file in place of a device.
    /// OK asks the view model to check its postconditions and closes the flyout only when it raises
    /// OkValidated.
    /// </summary>
    public class AddDeviceView : ThemedControl
    {
        /// <summary>
        /// Offered as choices only: the baud box accepts typed text, and onValueChanged takes any
        /// text that parses as an integer.
        /// </summary>
        private static readonly int[] Baudrates = { 9600, 19200, 38400, 57600, 115200 };

        private AddDeviceViewModel _viewModel;
        /// <summary>
        /// Set while editors are filled from the view model, so that their EditValueChanged
        /// handlers return instead of writing half-loaded values back.
        /// </summary>
        private bool _loading;

        private TableLayoutPanel tableLayoutPanel;
        private ComboBoxEdit cbFamily;
        private SpinEdit seSlaveAddress;
        private RadioGroup rgProtocol;
        private TextEdit teHostName;
        private SpinEdit seTcpTimeout;
        private ComboBoxEdit cbPortName;
        private ComboBoxEdit cbBaudrate;
        private ComboBoxEdit cbParity;
        private SpinEdit seDataBits;
        private ComboBoxEdit cbStopBits;
        private SpinEdit seRtuTimeout;
        private CheckEdit ceSimulation;
        private ButtonEdit beSimulationFile;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;

        public AddDeviceView()
        {
            InitializeComponent();
        }

        public AddDeviceViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // Assigning the same instance again does not reload the editors; assigning null
                // stores it and leaves the editors as they were.
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private void onSetViewModel()
        {
            if (_viewModel == null)
                return;

            _loading = true;
            cbFamily.Properties.Items.Clear();
            // Items follow DeviceFamilies order, so combo index i is DeviceFamilies[i]; a pair
            // with key 5 and value "Name" shows as "Name (5)".
            cbFamily.Properties.Items.AddRange(_viewModel.DeviceFamilies.Select(x => $"{x.Value} ({x.Key})").ToArray());
            // FindIndex gives -1 when no family has the current SlaveId, which leaves the combo
            // without a selection.
            cbFamily.SelectedIndex = Array.FindIndex(_viewModel.DeviceFamilies, x => x.Key == _viewModel.SlaveId);
            seSlaveAddress.Value = _viewModel.SlaveAddress;
            // The radio group holds only TCP and RTU, so any protocol other than RTU is shown as
            // TCP.
            rgProtocol.EditValue = _viewModel.ProtocolType == MbusProtocolType.MbusRtu ? MbusProtocolType.MbusRtu : MbusProtocolType.MbusTcp;

            teHostName.EditValue = _viewModel.TcpProtocol.HostName;
            seTcpTimeout.Value = _viewModel.TcpProtocol.Timeout;

            cbPortName.EditValue = _viewModel.RtuProtocol.PortName;
            cbBaudrate.EditValue = _viewModel.RtuProtocol.Baudrate;
            cbParity.EditValue = _viewModel.RtuProtocol.Parity;
            seDataBits.Value = _viewModel.RtuProtocol.DataBits;
            cbStopBits.EditValue = _viewModel.RtuProtocol.StopBits;
            seRtuTimeout.Value = _viewModel.RtuProtocol.Timeout;
            _loading = false;

            // The protocol decides where the simulation settings go, so they are read after it.
            _viewModel.ProtocolType = (MbusProtocolType)rgProtocol.EditValue;
            // _loading is already false here, so if these values change the editors,
            // onValueChanged runs and writes every editor back into the view model.
            ceSimulation.Checked = _viewModel.SimulationMode;
            beSimulationFile.EditValue = _viewModel.SimulationFileName;
            // Filling rgProtocol under _loading skips onProtocolChanged, so enabling must be
            // applied here.
            updateEnabled();

            // The view model decides whether OK closes the flyout: only its OkValidated event sets
            // the form result.
            _viewModel.OkValidated += (s, e) => close(DialogResult.OK);
        }

        private void updateEnabled()
        {
            // Read from the radio group rather than the view model, so it matches what the user
            // sees.
            bool tcp = (MbusProtocolType)rgProtocol.EditValue == MbusProtocolType.MbusTcp;
            teHostName.Enabled = seTcpTimeout.Enabled = tcp;
            cbPortName.Enabled = cbBaudrate.Enabled = cbParity.Enabled = seDataBits.Enabled = cbStopBits.Enabled = seRtuTimeout.Enabled = !tcp;
            // The file box depends only on the simulation check, whichever protocol is chosen.
            beSimulationFile.Enabled = ceSimulation.Checked;
        }

        private void close(DialogResult result)
        {
            // With no hosting form nothing happens; on a modal form, setting DialogResult closes
            // it.
            var form = FindForm();
            if (form != null)
                form.DialogResult = result;
        }

        private void onProtocolChanged(object sender, EventArgs e)
        {
            if (_loading || _viewModel == null)
                return;
            // Simulation mode and file belong to the protocol, so they follow the choice.
            bool simulation = ceSimulation.Checked;
            // Captured before ProtocolType is written and written back after it, so the view model
            // receives the editors' simulation values under the new protocol.
            string file = beSimulationFile.EditValue as string;
            _viewModel.ProtocolType = (MbusProtocolType)rgProtocol.EditValue;
            _viewModel.SimulationMode = simulation;
            _viewModel.SimulationFileName = file;
            updateEnabled();
        }

        private void onValueChanged(object sender, EventArgs e)
        {
            if (_loading || _viewModel == null)
                return;

            // With no family selected, SlaveId keeps its previous value.
            if (cbFamily.SelectedIndex >= 0)
                _viewModel.SlaveId = _viewModel.DeviceFamilies[cbFamily.SelectedIndex].Key;
            _viewModel.SlaveAddress = (int)seSlaveAddress.Value;

            _viewModel.TcpProtocol.HostName = teHostName.Text;
            _viewModel.TcpProtocol.Timeout = (int)seTcpTimeout.Value;

            _viewModel.RtuProtocol.PortName = cbPortName.Text;
            // Text is parsed: "19200" sets the baud rate, while non-numeric text keeps the
            // previous one.
            if (int.TryParse(cbBaudrate.Text, out var baudrate))
                _viewModel.RtuProtocol.Baudrate = baudrate;
            // The type pattern skips a null or unmatched edit value, keeping the previous setting.
            if (cbParity.EditValue is Parity parity)
                _viewModel.RtuProtocol.Parity = parity;
            _viewModel.RtuProtocol.DataBits = (int)seDataBits.Value;
            if (cbStopBits.EditValue is StopBits stopBits)
                _viewModel.RtuProtocol.StopBits = stopBits;
            _viewModel.RtuProtocol.Timeout = (int)seRtuTimeout.Value;

            _viewModel.SimulationMode = ceSimulation.Checked;
            _viewModel.SimulationFileName = beSimulationFile.EditValue as string;
            // After the file is written, the view model's SlaveId may differ from the combo, for
            // example key 4 against a combo on key 2. The combo is then moved under _loading so
            // this change does not re-enter the handler.
            if (_viewModel.SimulationMode && _viewModel.SlaveId != cbFamilySlaveId())
            {
                // A valid simulation file selects its own family.
                _loading = true;
                cbFamily.SelectedIndex = Array.FindIndex(_viewModel.DeviceFamilies, x => x.Key == _viewModel.SlaveId);
                _loading = false;
            }
            updateEnabled();
        }

        /// <summary>
        /// Gives -1 when nothing is selected, so any real SlaveId differs from it.
        /// </summary>
        private int cbFamilySlaveId()
        {
            return cbFamily.SelectedIndex >= 0 ? _viewModel.DeviceFamilies[cbFamily.SelectedIndex].Key : -1;
        }

        private void onSimulationFileButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = SharedLocals.SimulationFiles + " (*.enc)|*.enc" })
            {
                // Setting EditValue raises onValueChanged, which stores the path; cancelling the
                // dialog leaves the file unchanged.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    beSimulationFile.EditValue = dialog.FileName;
            }
        }

        /// <summary>
        /// Spin editors are limited to address 1–247, timeouts 100–10000 ms and data bits 7–8. All
        /// editors except the protocol radio group share onValueChanged.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel = new TableLayoutPanel();
            cbFamily = new ComboBoxEdit();
            seSlaveAddress = new SpinEdit();
            rgProtocol = new RadioGroup();
            teHostName = new TextEdit();
            seTcpTimeout = new SpinEdit();
            cbPortName = new ComboBoxEdit();
            cbBaudrate = new ComboBoxEdit();
            cbParity = new ComboBoxEdit();
            seDataBits = new SpinEdit();
            cbStopBits = new ComboBoxEdit();
            seRtuTimeout = new SpinEdit();
            ceSimulation = new CheckEdit();
            beSimulationFile = new ButtonEdit();
            btnOk = new SimpleButton();
            btnCancel = new SimpleButton();
            SuspendLayout();
            //
            // editors
            //
            cbFamily.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            seSlaveAddress.Properties.MinValue = 1;
            seSlaveAddress.Properties.MaxValue = 247;
            rgProtocol.Properties.Items.Add(new RadioGroupItem(MbusProtocolType.MbusTcp, "Modbus TCP"));
            rgProtocol.Properties.Items.Add(new RadioGroupItem(MbusProtocolType.MbusRtu, "Modbus RTU"));
            rgProtocol.Properties.Columns = 2;
            rgProtocol.EditValue = MbusProtocolType.MbusTcp;
            seTcpTimeout.Properties.MinValue = seRtuTimeout.Properties.MinValue = 100;
            seTcpTimeout.Properties.MaxValue = seRtuTimeout.Properties.MaxValue = 10000;
            cbPortName.Properties.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
            cbBaudrate.Properties.Items.AddRange(Baudrates.Cast<object>().ToArray());
            cbParity.Properties.Items.AddRange(Enum.GetValues(typeof(Parity)).Cast<object>().ToArray());
            cbParity.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            seDataBits.Properties.MinValue = 7;
            seDataBits.Properties.MaxValue = 8;
            cbStopBits.Properties.Items.AddRange(new object[] { StopBits.One, StopBits.Two });
            cbStopBits.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            ceSimulation.Properties.Caption = SharedLocals.Simulation;
            beSimulationFile.ButtonClick += onSimulationFileButtonClick;

            foreach (var edit in new BaseEdit[] { cbFamily, seSlaveAddress, teHostName, seTcpTimeout, cbPortName, cbBaudrate, cbParity, seDataBits, cbStopBits, seRtuTimeout, ceSimulation, beSimulationFile })
            {
                edit.Dock = DockStyle.Fill;
                edit.EditValueChanged += onValueChanged;
            }
            rgProtocol.Dock = DockStyle.Fill;
            rgProtocol.EditValueChanged += onProtocolChanged;
            //
            // buttons
            //
            btnOk.Text = SharedLocals.OK;
            btnOk.Click += (s, e) => _viewModel?.OnOkClick();
            btnCancel.Text = SharedLocals.Cancel;
            btnCancel.Click += (s, e) => close(DialogResult.Cancel);
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill, AutoSize = true };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOk);
            //
            // tableLayoutPanel
            //
            tableLayoutPanel.ColumnCount = 2;
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel.Dock = DockStyle.Fill;
            tableLayoutPanel.Name = "tableLayoutPanel";
            addRow(SharedLocals.Device, cbFamily);
            addRow(SharedLocals.Address, seSlaveAddress);
            addRow(SharedLocals.Protocol, rgProtocol);
            addRow("Host", teHostName);
            addRow("Timeout (ms)", seTcpTimeout);
            addRow("Port", cbPortName);
            addRow(SharedLocals.Baudrate, cbBaudrate);
            addRow("Parity", cbParity);
            addRow("Data bits", seDataBits);
            addRow("Stop bits", cbStopBits);
            addRow("Timeout (ms)", seRtuTimeout);
            addRow(string.Empty, ceSimulation);
            addRow(string.Empty, beSimulationFile);
            tableLayoutPanel.Controls.Add(buttons, 0, tableLayoutPanel.RowCount);
            tableLayoutPanel.SetColumnSpan(buttons, 2);
            tableLayoutPanel.RowCount++;
            //
            // AddDeviceView
            //
            Controls.Add(tableLayoutPanel);
            Name = "AddDeviceView";
            Size = new System.Drawing.Size(420, 440);
            ResumeLayout(false);
        }

        private void addRow(string caption, Control control)
        {
            // The post-increment hands out the current count as the row index, so the first call
            // fills row 0; the buttons row is placed after the last one.
            int row = tableLayoutPanel.RowCount++;
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel.Controls.Add(new LabelControl { Text = caption, Dock = DockStyle.Fill }, 0, row);
            tableLayoutPanel.Controls.Add(control, 1, row);
        }
    }
}
