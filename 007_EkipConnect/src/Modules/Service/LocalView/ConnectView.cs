/*
 * Edits the local controller's IP address for a ConnectViewModel. Assigning the view model fills
 * the text box, and every text change writes the text back to IpAddress.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Service.LocalView
{
    /// <summary>
    /// Asks for the local controller's IP address; the dialog's OK and Cancel buttons close it.
    /// </summary>
    public class ConnectView : UserControl
    {
        private ConnectViewModel _viewModel;

        public ConnectView()
        {
            InitializeComponent();
        }

        public ConnectViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                // A null view model empties the box. The TextChanged handler skips the write-back
                // in that case.
                txtIpAddress.Text = _viewModel?.IpAddress;
            }
        }

        private void InitializeComponent()
        {
            lblIpAddress = new LabelControl();
            txtIpAddress = new TextEdit();
            SuspendLayout();
            lblIpAddress.Location = new Point(12, 16);
            lblIpAddress.Name = "lblIpAddress";
            lblIpAddress.Text = SharedLocals.IPAddress;
            txtIpAddress.Location = new Point(120, 12);
            txtIpAddress.Name = "txtIpAddress";
            txtIpAddress.Size = new Size(200, 20);
            txtIpAddress.TextChanged += (s, e) =>
            {
                if (_viewModel != null)
                {
                    _viewModel.IpAddress = txtIpAddress.Text;
                }
            };
            Controls.Add(lblIpAddress);
            Controls.Add(txtIpAddress);
            Name = "ConnectView";
            Size = new Size(340, 48);
            ResumeLayout(false);
        }

        private LabelControl lblIpAddress;
        private TextEdit txtIpAddress;
    }
}
