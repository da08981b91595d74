/*
 * Shows the signed-in account of an AccountViewModel. The constructor wires the links and the role
 * combo to view-model calls once, and every handler checks for a null view model, so clicks made
 * before one is set do nothing. Setting ViewModel fills the combo with the alternative roles and
 * binds the labels and the combo one way. Because of that, a new selection reaches the view model
 * only through ChangeRole.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Services.Profiling;

namespace EkipConnect.Modules
{
    /// <summary>
    /// The account pane: who is signed in, the roles held and the one in use, when it expires if
    /// soon, and the links to ask for a role, renew it, refresh the roles, switch the role in use
    /// (developers only) and sign out.
    /// </summary>
    public class AccountControl : ThemedControl
    {
        private AccountViewModel _viewModel;
        private LabelControl lblUserName;
        private LabelControl lblExpired;
        private LabelControl lblRoles;
        private LabelControl lblExpiration;
        private ComboBoxEdit cmbRole;
        private HyperlinkLabelControl lblNewRole;
        private HyperlinkLabelControl lblRenewRole;
        private HyperlinkLabelControl lblRefreshRole;
        private HyperlinkLabelControl lblLogout;

        public AccountControl()
        {
            InitializeComponent();
            // The handlers read _viewModel when they run, so a view model set later is used
            // without subscribing again.
            lblNewRole.HyperlinkClick += (s, e) => _viewModel?.NewRole();
            lblRenewRole.HyperlinkClick += (s, e) => _viewModel?.RenewRole();
            // ConfigureAwait(true) resumes on the UI context after the refresh, so anything after
            // the await can touch the controls.
            lblRefreshRole.HyperlinkClick += async (s, e) => { if (_viewModel != null) await _viewModel.RefreshRole().ConfigureAwait(true); };
            lblLogout.HyperlinkClick += (s, e) => _viewModel?.Logout();
            cmbRole.SelectedIndexChanged += (s, e) =>
            {
                // Setting EditValue through the Role binding also raises this event; the
                // inequality check stops that from calling ChangeRole with the role already in
                // use.
                if (_viewModel != null && cmbRole.SelectedItem is RoleType role && role != _viewModel.Role)
                {
                    _viewModel.ChangeRole(role);
                }
            };
        }

        public AccountViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                if (_viewModel == null)
                {
                    return;
                }
                // Clearing first makes a second view model replace the role list instead of adding
                // to it.
                cmbRole.Properties.Items.Clear();
                cmbRole.Properties.Items.AddRange(_viewModel.AlternativeRoles.ToArray());
                DataBinder.SetBinding(lblUserName, nameof(LabelControl.Text), _viewModel, nameof(AccountViewModel.UserName), BindingType.OneWay);
                DataBinder.SetBinding(lblExpired, nameof(Visible), _viewModel, nameof(AccountViewModel.AccountExpired), BindingType.OneWay);
                DataBinder.SetBinding(lblRoles, nameof(LabelControl.Text), _viewModel, nameof(AccountViewModel.UserRoles), BindingType.OneWay);
                DataBinder.SetBinding(lblExpiration, nameof(Visible), _viewModel, nameof(AccountViewModel.ExpirationDateVisible), BindingType.OneWay);
                // The converter turns a DateTime into the sentence with a short date (format "d",
                // culture-dependent) and anything else, such as null, into an empty text.
                DataBinder.SetBinding(lblExpiration, nameof(LabelControl.Text), _viewModel, nameof(AccountViewModel.RoleExpirationDateLocal), BindingType.OneWay, x => x is DateTime date ? $"The role expires on {date:d}." : string.Empty);
                // The renew link shares ExpirationDateVisible with the expiration label, so both
                // appear and hide together.
                DataBinder.SetBinding(lblRenewRole, nameof(Visible), _viewModel, nameof(AccountViewModel.ExpirationDateVisible), BindingType.OneWay);
                DataBinder.SetBinding(cmbRole, nameof(Visible), _viewModel, nameof(AccountViewModel.ShowAlternativeRoles), BindingType.OneWay);
                DataBinder.SetBinding(cmbRole, nameof(ComboBoxEdit.EditValue), _viewModel, nameof(AccountViewModel.Role), BindingType.OneWay);
            }
        }

        /// <summary>
        /// Only the four hyperlinks take the theme color; the plain labels keep the colors set in
        /// InitializeComponent.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            foreach (var link in new[] { lblNewRole, lblRenewRole, lblRefreshRole, lblLogout })
            {
                link.Appearance.LinkColor = theme.Color;
            }
        }

        /// <summary>
        /// Places every control at fixed pixel positions inside a 380 by 360 pane.
        /// ResumeLayout(false) re-enables layout without forcing an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            lblUserName = new LabelControl();
            lblExpired = new LabelControl();
            lblRoles = new LabelControl();
            lblExpiration = new LabelControl();
            cmbRole = new ComboBoxEdit();
            lblNewRole = new HyperlinkLabelControl();
            lblRenewRole = new HyperlinkLabelControl();
            lblRefreshRole = new HyperlinkLabelControl();
            lblLogout = new HyperlinkLabelControl();
            SuspendLayout();
            lblUserName.Location = new Point(10, 10);
            lblUserName.Name = "lblUserName";
            lblUserName.Appearance.Font = new Font("Helvetica Neue eText Pro Medium", 14f, GraphicsUnit.Pixel);
            lblExpired.Location = new Point(10, 36);
            lblExpired.Name = "lblExpired";
            lblExpired.Text = "The sign-in has expired: sign out and in again.";
            lblExpired.Appearance.ForeColor = Theme.FunctionalRed;
            lblRoles.Location = new Point(10, 60);
            lblRoles.Name = "lblRoles";
            lblRoles.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lblRoles.Width = 350;
            lblExpiration.Location = new Point(10, 180);
            lblExpiration.Name = "lblExpiration";
            lblExpiration.Appearance.ForeColor = Theme.FunctionalOrange;
            cmbRole.Bounds = new Rectangle(10, 204, 200, 24);
            cmbRole.Name = "cmbRole";
            cmbRole.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            lblNewRole.Location = new Point(10, 240);
            lblNewRole.Name = "lblNewRole";
            lblNewRole.Text = "<href>Request a role</href>";
            lblRenewRole.Location = new Point(10, 264);
            lblRenewRole.Name = "lblRenewRole";
            lblRenewRole.Text = "<href>Renew the role</href>";
            lblRefreshRole.Location = new Point(10, 288);
            lblRefreshRole.Name = "lblRefreshRole";
            lblRefreshRole.Text = "<href>Refresh the roles</href>";
            lblLogout.Location = new Point(10, 320);
            lblLogout.Name = "lblLogout";
            lblLogout.Text = "<href>Sign out</href>";
            Controls.AddRange(new Control[] { lblUserName, lblExpired, lblRoles, lblExpiration, cmbRole, lblNewRole, lblRenewRole, lblRefreshRole, lblLogout });
            Name = "AccountControl";
            Size = new Size(380, 360);
            ResumeLayout(false);
        }
    }
}
