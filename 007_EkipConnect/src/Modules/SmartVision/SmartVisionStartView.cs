/*
 * Two buttons wired to the view model's Start and Login. The login button shows only while
 * LoginVisible is set and the view model, if there is one, is not signed in. updateLogin
 * recomputes this on every view model property change and on each LoginVisible set.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// The buttons of the provisioning panel: sign in, shown while signed out when LoginVisible,
    /// and start.
    /// </summary>
    public class SmartVisionStartView : ThemedControl
    {
        private SmartVisionStartViewModel _viewModel;
        private bool _loginVisible;
        private SimpleButton btnStart;
        private SimpleButton btnLogin;

        public SmartVisionStartView()
        {
            InitializeComponent();
            // Clicks before a view model is set do nothing.
            btnStart.Click += (s, e) => _viewModel?.Start();
            btnLogin.Click += (s, e) => _viewModel?.Login();
        }

        public SmartVisionStartViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                if (_viewModel != null)
                {
                    // Any property change, not only Logged, recomputes the button.
                    _viewModel.PropertyChanged += (s, e) => updateLogin();
                    updateLogin();
                }
            }
        }

        public bool StartVisible
        {
            get { return btnStart.Visible; }
            set { btnStart.Visible = value; }
        }

        public bool LoginVisible
        {
            get { return _loginVisible; }
            set
            {
                _loginVisible = value;
                updateLogin();
            }
        }

        private void updateLogin()
        {
            // With no view model the button follows LoginVisible alone.
            btnLogin.Visible = _loginVisible && (_viewModel == null || !_viewModel.Logged);
        }

        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(btnStart, theme);
            ThemeHelper.ApplyTheme(btnLogin, theme);
        }

        private void InitializeComponent()
        {
            btnStart = new SimpleButton();
            btnLogin = new SimpleButton();
            SuspendLayout();
            btnStart.Bounds = new Rectangle(0, 0, 120, 32);
            btnStart.Name = "btnStart";
            btnStart.Text = "Start";
            btnLogin.Bounds = new Rectangle(130, 0, 120, 32);
            btnLogin.Name = "btnLogin";
            btnLogin.Text = SharedLocals.Login;
            btnLogin.Visible = false;
            Controls.Add(btnStart);
            Controls.Add(btnLogin);
            Name = "SmartVisionStartView";
            Size = new Size(260, 40);
            ResumeLayout(false);
        }
    }
}
