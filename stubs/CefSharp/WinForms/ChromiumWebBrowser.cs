// Stand-in for CefSharp.WinForms.ChromiumWebBrowser (an embedded Chromium browser, not served here):
// no rendering engine. Load shows the page address in the control and fetches the page; when it
// cannot be had, LoadError is raised on a worker thread, as the real control raises it off the UI thread.
// A page that is had is shown plainly: its text, and for each form its named inputs and a button that
// posts them. Redirects are followed and cookies kept for the whole process (as the browser's global
// cookie store does); AddressChanged and FrameLoadEnd are raised off the UI thread, and the main
// frame gives the page's text.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using CefSharp;

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control
    {
        private const int LOAD_TIMEOUT = 10000;

        private static readonly CookieContainer _cookies = new CookieContainer();
        private readonly Frame _mainFrame = new Frame();
        private readonly Panel _page = new Panel { Dock = DockStyle.Fill, AutoScroll = true, Visible = false };

        public ChromiumWebBrowser()
        {
            Controls.Add(_page);
        }

        public event EventHandler<LoadErrorEventArgs> LoadError;
        public event EventHandler<AddressChangedEventArgs> AddressChanged;
        public event EventHandler<FrameLoadEndEventArgs> FrameLoadEnd;

        /// <summary>
        /// This is only stored in this stub and nothing reads it, whereas in CefSharp it makes the
        /// new browser take focus when it is created.
        /// </summary>
        public bool ActivateBrowserOnCreation { get; set; }

        public string Address { get; private set; }

        public IFrame GetMainFrame() => _mainFrame;

        /// <summary>
        /// No page script runs here, and nothing the page links to (images, stylesheets, frames) is
        /// fetched, whereas Chromium loads and runs all of them.
        /// </summary>
        public void Load(string url)
        {
            Text = url;
            _page.Visible = false;
            Invalidate();
            Task.Run(() => navigate(url, null));
        }

        private void navigate(string url, string form)
        {
            Uri uri;
            // As the browser does, an address without a scheme (host:port) is tried as http.
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri) && (url.Contains("://") || !Uri.TryCreate("http://" + url, UriKind.Absolute, out uri)))
            {
                LoadError?.Invoke(this, new LoadErrorEventArgs("ERR_INVALID_URL: " + url));
                return;
            }

            if (uri.IsFile)
            {
                if (!File.Exists(uri.LocalPath))
                {
                    LoadError?.Invoke(this, new LoadErrorEventArgs("ERR_FILE_NOT_FOUND: " + url));
                    return;
                }
                loaded(uri, 200, File.ReadAllText(uri.LocalPath));
                return;
            }

            if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)
            {
                LoadError?.Invoke(this, new LoadErrorEventArgs("ERR_UNKNOWN_URL_SCHEME: " + url));
                return;
            }

            try
            {
                var request = (HttpWebRequest)WebRequest.Create(uri);
                request.Timeout = LOAD_TIMEOUT;
                request.CookieContainer = _cookies;
                if (form != null)
                {
                    request.Method = "POST";
                    request.ContentType = "application/x-www-form-urlencoded";
                    var body = Encoding.UTF8.GetBytes(form);
                    using (var stream = request.GetRequestStream())
                    {
                        stream.Write(body, 0, body.Length);
                    }
                }
                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    loaded(response.ResponseUri, (int)response.StatusCode, read(response));
                }
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse response)
            {
                // An error status still has a page to show, as a browser shows it.
                using (response)
                {
                    loaded(response.ResponseUri, (int)response.StatusCode, read(response));
                }
            }
            catch (WebException ex)
            {
                LoadError?.Invoke(this, new LoadErrorEventArgs(ex.Message + ": " + url));
            }
        }

        /// <summary>A page that arrived before the control had its window is shown once it has one.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (_mainFrame.Source != null)
            {
                BeginInvoke(new Action(() => show(new Uri(Address), _mainFrame.Source)));
            }
        }

        private static string read(WebResponse response)
        {
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }

        private void loaded(Uri address, int statusCode, string content)
        {
            Address = address.AbsoluteUri;
            _mainFrame.Url = Address;
            _mainFrame.Source = content;
            AddressChanged?.Invoke(this, new AddressChangedEventArgs(this, Address));
            if (IsHandleCreated && !IsDisposed)
            {
                BeginInvoke(new Action(() => show(address, content)));
            }
            FrameLoadEnd?.Invoke(this, new FrameLoadEndEventArgs(this, _mainFrame, statusCode));
        }

        /// <summary>
        /// The page's text, then each form's named inputs and its submit button.
        /// </summary>
        private void show(Uri address, string content)
        {
            _page.SuspendLayout();
            foreach (Control control in _page.Controls.Cast<Control>().ToArray())
            {
                control.Dispose();
            }
            int y = 8;
            var text = new Label { Text = Frame.ToText(content), Location = new Point(8, y), AutoSize = true, MaximumSize = new Size(Math.Max(200, Width - 24), 0) };
            _page.Controls.Add(text);
            y += text.PreferredHeight + 12;

            foreach (Match form in Regex.Matches(content, "<form([^>]*)>(.*?)</form>", RegexOptions.Singleline | RegexOptions.IgnoreCase))
            {
                var action = new Uri(address, attribute(form.Groups[1].Value, "action") ?? address.AbsoluteUri);
                bool post = string.Equals(attribute(form.Groups[1].Value, "method"), "post", StringComparison.OrdinalIgnoreCase);
                var inputs = new List<KeyValuePair<string, TextBox>>();
                string submit = "Submit";
                // Only input elements become fields, so select and textarea elements are left out
                // of both the shown form and the posted data, which a browser would include.
                foreach (Match input in Regex.Matches(form.Groups[2].Value, "<input([^>]*)>", RegexOptions.IgnoreCase))
                {
                    string name = attribute(input.Groups[1].Value, "name");
                    string type = attribute(input.Groups[1].Value, "type") ?? "text";
                    if (type.Equals("submit", StringComparison.OrdinalIgnoreCase))
                    {
                        submit = attribute(input.Groups[1].Value, "value") ?? submit;
                        continue;
                    }
                    if (name == null)
                    {
                        continue;
                    }
                    var box = new TextBox { Name = name, Text = attribute(input.Groups[1].Value, "value") ?? string.Empty, Location = new Point(120, y), Width = 200 };
                    box.UseSystemPasswordChar = type.Equals("password", StringComparison.OrdinalIgnoreCase);
                    _page.Controls.Add(new Label { Text = name, Location = new Point(8, y + 3), AutoSize = true });
                    _page.Controls.Add(box);
                    inputs.Add(new KeyValuePair<string, TextBox>(name, box));
                    y += 30;
                }
                var button = new Button { Text = submit, Location = new Point(120, y), AutoSize = true };
                button.Click += (s, e) =>
                {
                    string data = string.Join("&", inputs.Select(x => Uri.EscapeDataString(x.Key) + "=" + Uri.EscapeDataString(x.Value.Text)));
                    string target = post ? action.AbsoluteUri : new UriBuilder(action) { Query = data }.Uri.AbsoluteUri;
                    Task.Run(() => navigate(target, post ? data : null));
                };
                _page.Controls.Add(button);
                y += 40;
            }
            _page.Visible = true;
            _page.ResumeLayout(true);
        }

        private static string attribute(string attributes, string name)
        {
            var m = Regex.Match(attributes, name + "\\s*=\\s*[\"']([^\"']*)[\"']", RegexOptions.IgnoreCase);
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor,
                                  TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }

        private sealed class Frame : IFrame
        {
            public string Url { get; set; }

            public string Source { get; set; }

            public Task<string> GetSourceAsync() => Task.FromResult(Source ?? string.Empty);

            /// <summary>
            /// Chromium gives the text as it is rendered, but here tags are stripped by regular
            /// expressions, so text hidden by style sheets is kept and spacing can differ.
            /// </summary>
            public Task<string> GetTextAsync() => Task.FromResult(ToText(Source));

            /// <summary>
            /// The text a reader sees: markup and scripts dropped, entities decoded.
            /// </summary>
            public static string ToText(string source)
            {
                string text = Regex.Replace(source ?? string.Empty, "<(script|style)[^>]*>.*?</\\1>", string.Empty, RegexOptions.Singleline | RegexOptions.IgnoreCase);
                text = Regex.Replace(text, "<(br|/p|/h\\d|/div|/li|/tr)[^>]*>", "\n", RegexOptions.IgnoreCase);
                text = Regex.Replace(text, "<[^>]*>", string.Empty);
                return WebUtility.HtmlDecode(text).Trim();
            }
        }
    }
}

namespace CefSharp
{
    /// <summary>
    /// CefSharp's IFrame has many more members, such as ExecuteJavaScriptAsync and LoadUrl, but
    /// this one has only these three.
    /// </summary>
    public interface IFrame
    {
        string Url { get; }

        Task<string> GetSourceAsync();

        Task<string> GetTextAsync();
    }

    public class LoadErrorEventArgs : EventArgs
    {
        /// <summary>
        /// CefSharp's LoadErrorEventArgs also carries the browser, the frame, ErrorCode and
        /// FailedUrl, but this one has only ErrorText, into which the stub puts the failing
        /// address.
        /// </summary>
        public LoadErrorEventArgs(string errorText)
        {
            ErrorText = errorText;
        }

        public string ErrorText { get; }
    }

    public class AddressChangedEventArgs : EventArgs
    {
        public AddressChangedEventArgs(object browser, string address)
        {
            Browser = browser;
            Address = address;
        }

        public object Browser { get; }

        public string Address { get; }
    }

    public class FrameLoadEndEventArgs : EventArgs
    {
        public FrameLoadEndEventArgs(object browser, IFrame frame, int httpStatusCode)
        {
            Browser = browser;
            Frame = frame;
            Url = frame.Url;
            HttpStatusCode = httpStatusCode;
        }

        public object Browser { get; }

        public IFrame Frame { get; }

        public string Url { get; }

        public int HttpStatusCode { get; }
    }
}
