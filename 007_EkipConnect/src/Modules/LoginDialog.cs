using System;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;

namespace EkipConnect.Modules
{
    /// <summary>
    /// The sign-in window: the sign-in site's start page in the embedded browser. When the browser
    /// reaches the end page the token is taken (the end page's text when it is plain text, else
    /// the end address's token parameter) and the window closes with OK; a page that cannot be
    /// reached, or a window closed first, ends with Cancel and the reason in Message.
    /// </summary>
    public class LoginDialog : ThemedForm
    {
        private LoginViewModel _viewModel;
        private ChromiumWebBrowser browser;
        private bool _ending;

        public LoginDialog()
        {
            InitializeComponent();
            browser.FrameLoadEnd += browser_FrameLoadEnd;
            browser.LoadError += (s, e) => finish(DialogResult.Cancel, null, e.ErrorText);
        }

        public LoginViewModel ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (_viewModel?.StartUrl == null)
            {
                finish(DialogResult.Cancel, null, "No sign-in address.");
                return;
            }
            browser.Load(_viewModel.StartUrl.AbsoluteUri);
        }

        private bool isEndPage(string address)
        {
            return Uri.TryCreate(address, UriKind.Absolute, out Uri uri)
                && Uri.Compare(uri, _viewModel.EndUrl, UriComponents.SchemeAndServer | UriComponents.Path, UriFormat.Unescaped, StringComparison.OrdinalIgnoreCase) == 0;
        }

        private async void browser_FrameLoadEnd(object sender, FrameLoadEndEventArgs e)
        {
            if (_viewModel?.EndUrl == null || !isEndPage(e.Url))
            {
                return;
            }

            string token;
            if (_viewModel.IsTokenPlainText)
            {
                token = e.HttpStatusCode == 200 ? (await e.Frame.GetTextAsync().ConfigureAwait(false))?.Trim() : null;
            }
            else
            {
                token = HttpUtility.ParseQueryString(new Uri(e.Url).Query)["token"];
            }

            if (string.IsNullOrEmpty(token))
            {
                finish(DialogResult.Cancel, null, "The sign-in ended without a token.");
            }
            else
            {
                finish(DialogResult.OK, token, null);
            }
        }

        /// <summary>
        /// Called from the browser's threads: the window is closed on its own.
        /// </summary>
        private void finish(DialogResult result, string token, string message)
        {
            if (_ending || IsDisposed)
            {
                return;
            }
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => finish(result, token, message)));
                return;
            }
            _ending = true;
            if (_viewModel != null)
            {
                _viewModel.Token = token;
                _viewModel.Message = message;
            }
            DialogResult = result;
            Close();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closed by the user before the end page: no token.
            if (!_ending && _viewModel != null)
            {
                _viewModel.Message = null;
                DialogResult = DialogResult.Cancel;
            }
            base.OnFormClosing(e);
        }

        private void InitializeComponent()
        {
            browser = new ChromiumWebBrowser();
            SuspendLayout();
            browser.Dock = DockStyle.Fill;
            browser.Name = "browser";
            ClientSize = new Size(520, 620);
            Controls.Add(browser);
            Name = "LoginDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Sign in";
            ResumeLayout(false);
        }
    }
}
