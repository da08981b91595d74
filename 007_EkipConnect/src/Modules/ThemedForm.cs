/*
 * Gives windows the same theming as ThemedControl, with a default ApplyTheme that sets the form's
 * back and fore colours. The form subscribes to ThemeManager.ThemeChanged when built and
 * unsubscribes in Dispose. A change raised off the UI thread is reposted with BeginInvoke, and a
 * disposed form ignores it.
 */
using System;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Base of the program's windows: like ThemedControl, ApplyTheme runs when the form loads and
    /// on every ThemeManager.ThemeChanged.
    /// </summary>
    public class ThemedForm : XtraForm
    {
        public ThemedForm()
        {
            ThemeManager.ThemeChanged += themeManager_ThemeChanged;
        }

        /// <summary>
        /// Overrides that call base keep these form colours.
        /// </summary>
        protected virtual void ApplyTheme(Theme theme)
        {
            BackColor = theme.SkinBackColor;
            ForeColor = theme.SkinForeColor;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                ApplyTheme(ThemeManager.Theme);
            }
        }

        private void themeManager_ThemeChanged()
        {
            if (IsDisposed)
            {
                return;
            }

            if (IsHandleCreated && InvokeRequired)
            {
                BeginInvoke(new Action(themeManager_ThemeChanged));
                return;
            }

            ApplyTheme(ThemeManager.Theme);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ThemeManager.ThemeChanged -= themeManager_ThemeChanged;
            }
            base.Dispose(disposing);
        }
    }
}
