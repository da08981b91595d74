/*
 * Shows two text boxes bound to the view model's serial number and password, with labels coloured
 * by the skin fore colour. The password box masks what is typed with the system password
 * character.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.Diagnostic
{
    /// <summary>
    /// The hub password dialog's content: the hub's serial number and its password, hidden as typed.
    /// </summary>
    public class HubPassword : ThemedControl
    {
        private HubPasswordViewModel _viewModel;
        private LabelControl labelSerialNumber;
        private TextEdit textSerialNumber;
        private LabelControl labelPassword;
        private TextEdit textPassword;

        public HubPassword()
        {
            InitializeComponent();
        }

        public HubPasswordViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                // Bindings are made only when a view model is given; a null one returns before any
                // binding.
                if (_viewModel == null) return;
                textSerialNumber.SetBinding(nameof(TextEdit.EditValue), _viewModel, nameof(HubPasswordViewModel.SerialNumber));
                textPassword.SetBinding(nameof(TextEdit.EditValue), _viewModel, nameof(HubPasswordViewModel.Password));
            }
        }

        protected override void ApplyTheme(Theme theme)
        {
            BackColor = theme.SkinBackColor2;
            labelSerialNumber.ForeColor = theme.SkinForeColor;
            labelPassword.ForeColor = theme.SkinForeColor;
        }

        /// <summary>
        /// The sizes fit the 320 by 120 control: each 296-pixel box starts at 12, leaving 12 pixels
        /// on either side.
        /// </summary>
        private void InitializeComponent()
        {
            labelSerialNumber = new LabelControl();
            textSerialNumber = new TextEdit();
            labelPassword = new LabelControl();
            textPassword = new TextEdit();
            SuspendLayout();
            labelSerialNumber.Location = new Point(12, 12);
            labelSerialNumber.Name = "labelSerialNumber";
            labelSerialNumber.Text = SmartVisionLocals.HubSerialNumber;
            textSerialNumber.Location = new Point(12, 32);
            textSerialNumber.Name = "textSerialNumber";
            textSerialNumber.Size = new Size(296, 22);
            labelPassword.Location = new Point(12, 64);
            labelPassword.Name = "labelPassword";
            labelPassword.Text = EHubLocals.InsertPassword;
            textPassword.Location = new Point(12, 84);
            textPassword.Name = "textPassword";
            textPassword.Size = new Size(296, 22);
            textPassword.Properties.UseSystemPasswordChar = true;
            Controls.AddRange(new Control[] { labelSerialNumber, textSerialNumber, labelPassword, textPassword });
            Name = "HubPassword";
            Size = new Size(320, 120);
            ResumeLayout(false);
        }
    }
}
