// Stand-in for CefSharp.WinForms.ChromiumWebBrowser (an embedded Chromium browser, not served here):
// no rendering engine. Load shows the page address in the control and fetches the page; when it
// cannot be had, LoadError is raised on a worker thread, as the real control raises it off the UI thread.
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using CefSharp;

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control
    {
        private const int LOAD_TIMEOUT = 10000;

        public event EventHandler<LoadErrorEventArgs> LoadError;

        public bool ActivateBrowserOnCreation { get; set; }

        public void Load(string url)
        {
            Text = url;
            Invalidate();
            Task.Run(() =>
            {
                string error = fetch(url);
                if (error != null)
                {
                    LoadError?.Invoke(this, new LoadErrorEventArgs(error));
                }
            });
        }

        /// <summary>
        /// Returns null when the page can be read, otherwise the reason it cannot.
        /// </summary>
        private static string fetch(string url)
        {
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
            {
                return "ERR_INVALID_URL: " + url;
            }

            if (uri.IsFile)
            {
                return File.Exists(uri.LocalPath) ? null : "ERR_FILE_NOT_FOUND: " + url;
            }

            if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)
            {
                return "ERR_UNKNOWN_URL_SCHEME: " + url;
            }

            try
            {
                var request = WebRequest.Create(uri);
                request.Timeout = LOAD_TIMEOUT;
                using (request.GetResponse())
                {
                    return null;
                }
            }
            catch (WebException ex)
            {
                return ex.Message + ": " + url;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor,
                                  TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}

namespace CefSharp
{
    public class LoadErrorEventArgs : EventArgs
    {
        public LoadErrorEventArgs(string errorText)
        {
            ErrorText = errorText;
        }

        public string ErrorText { get; }
    }
}
