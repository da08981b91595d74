/*
 * Lists the machine's serial port names in a combo box the user can only pick from, once a view
 * model is assigned, and binds the combo's EditValue to the view model's PortName. ApplyTheme
 * recolours the background and the label.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.Firmware
{
    /// <summary>
    /// The serial port selection dialog's content: the machine's serial ports (those of the device
    /// map, as the port check reads them), the chosen one going to the view model's PortName.
    /// </summary>
    public class SerialSelectionControl : ThemedControl
    {
        private SerialSelectionViewModel _viewModel;
        private LabelControl labelPort;
        private ComboBoxEdit comboPort;

        public SerialSelectionControl()
        {
            InitializeComponent();
        }

        public SerialSelectionViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                // A null view model returns before the list is touched, so the ports listed for an
                // earlier view model stay.
                if (_viewModel == null) return;
                // Clearing first keeps a reassignment from listing ports twice; the ports are read
                // once per assignment.
                comboPort.Properties.Items.Clear();
                comboPort.Properties.Items.AddRange(SerialPortHelper.GetPortNames());
                comboPort.SetBinding(nameof(ComboBoxEdit.EditValue), _viewModel, nameof(SerialSelectionViewModel.PortName));
            }
        }

        protected override void ApplyTheme(Theme theme)
        {
            BackColor = theme.SkinBackColor2;
            labelPort.ForeColor = theme.SkinForeColor;
        }

        private void InitializeComponent()
        {
            labelPort = new LabelControl();
            comboPort = new ComboBoxEdit();
            SuspendLayout();
            labelPort.Location = new Point(12, 16);
            labelPort.Name = "labelPort";
            labelPort.Text = FirmwareUpdateLocals.ConfigSerialPort;
            comboPort.Location = new Point(160, 12);
            comboPort.Name = "comboPort";
            comboPort.Size = new Size(300, 22);
            comboPort.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            Controls.Add(comboPort);
            Controls.Add(labelPort);
            Controls.Add(new DialogButtons(Resources.Localization.SharedLocals.OK, true));
            Name = "SerialSelectionControl";
            Size = new Size(472, 86);
            ResumeLayout(false);
        }
    }
}
