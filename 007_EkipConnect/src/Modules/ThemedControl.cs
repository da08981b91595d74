using System;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Base of the program's user controls: ApplyTheme runs with the current theme when the control
    /// is first loaded and again each time ThemeManager raises ThemeChanged.
    /// </summary>
    public class ThemedControl : XtraUserControl
    {
        public ThemedControl()
        {
            ThemeManager.ThemeChanged += themeManager_ThemeChanged;
        }

        /// <summary>
        /// Subclasses recolour their own parts here. It is not called from the constructor, because
        /// the parts are created by the subclass after this constructor has run.
        /// </summary>
        protected virtual void ApplyTheme(Theme theme)
        {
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
