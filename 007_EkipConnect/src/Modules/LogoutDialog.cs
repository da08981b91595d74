/*
 * Signs out by loading the view model's sign-out address in the embedded browser and closing the
 * window once a load ends or fails. Every outcome passes through finish, which runs once on the UI
 * thread and stores the message before setting DialogResult and closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;

namespace EkipConnect.Modules
{
    /// <summary>
    /// The sign-out window: visits the sign-out address in the embedded browser, so that the
    /// site forgets the session, and closes with OK when sign-out is done (the sign-out page
    /// loaded, or the browser reached the host where sign-out ends); an unreachable site closes
    /// it with Abort and the reason in Message.
    /// </summary>
    public class LogoutDialog : ThemedForm
    {
        private LogoutViewModel _viewModel;
        private ChromiumWebBrowser browser;
        /// <summary>
        /// Set by the first finish that reaches the UI thread, so later load events are ignored.
        /// </summary>
        private bool _ending;

        public LogoutDialog()
        {
            InitializeComponent();
            browser.FrameLoadEnd += (s, e) =>
            {
                // A page on the end host counts as done whatever its status, matched by host name
                // with case ignored.
                bool endHost = _viewModel?.EndHostAddress != null && Uri.TryCreate(e.Url, UriKind.Absolute, out Uri uri)
                               && string.Equals(uri.Host, _viewModel.EndHostAddress.Host, StringComparison.OrdinalIgnoreCase);
                if (endHost || e.HttpStatusCode == 200)
                {
                    finish(DialogResult.OK, null);
                }
                else
                {
                    // Any other status, for example 404, closes with Abort and that code in the
                    // message.
                    finish(DialogResult.Abort, $"Sign-out answered {e.HttpStatusCode}.");
                }
            };
            browser.LoadError += (s, e) => finish(DialogResult.Abort, e.ErrorText);
        }

        public LogoutViewModel ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // With no sign-out address there is nothing to visit, so the window closes with OK at
            // once.
            if (string.IsNullOrEmpty(_viewModel?.LogoutUrl))
            {
                finish(DialogResult.OK, null);
                return;
            }
            browser.Load(_viewModel.LogoutUrl);
        }

        private void finish(DialogResult result, string message)
        {
            if (_ending || IsDisposed)
            {
                return;
            }
            // Browser events arrive on other threads; the call is re-posted to the UI thread and
            // checks the flags again there.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => finish(result, message)));
                return;
            }
            // Set before Close, so any finish call already queued returns without acting.
            _ending = true;
            if (_viewModel != null)
            {
                _viewModel.Message = message;
            }
            DialogResult = result;
            Close();
        }

        private void InitializeComponent()
        {
            browser = new ChromiumWebBrowser();
            SuspendLayout();
            browser.Dock = DockStyle.Fill;
            browser.Name = "browser";
            ClientSize = new Size(420, 200);
            Controls.Add(browser);
            Name = "LogoutDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Sign out";
            ResumeLayout(false);
        }
    }
}
