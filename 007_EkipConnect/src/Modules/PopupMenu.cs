/*
 * A small button strip that turns clicks on its Copy All, Copy Values, Export Excel and Details
 * buttons into plain .NET events for the host. Buttons are told apart by the string Tag each was
 * given in the designer, not by position or caption. Visibility properties find their button by
 * tag on every access. Theme colors come from the ThemedControl base through the ApplyTheme
 * override.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using EkipConnect.Attributes;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using EkipConnect.Helpers;
using DevExpress.XtraEditors.ButtonPanel;

namespace EkipConnect.Modules
{
    public partial class PopupMenu : ThemedControl
    {
        public PopupMenu()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because windowsUIButtonPanel1 does not exist
            // before it.
            initHandlers();
        }

        /// <summary>
        /// Each read scans the panel's buttons for a matching Tag, so renaming a tag in the
        /// designer makes these return null.
        /// </summary>
        private IBaseButton CopyButton => windowsUIButtonPanel1.Buttons.FirstOrDefault(x => (string)x.Properties.Tag == "btnTagCopyAll");

        private IBaseButton ExcelButton => windowsUIButtonPanel1.Buttons.FirstOrDefault(x => (string)x.Properties.Tag == "btnTagExcel");

        private IBaseButton DetailsButton => windowsUIButtonPanel1.Buttons.FirstOrDefault(x => (string)x.Properties.Tag == "btnTagDetails");

        public bool CopyButtonVisible
        {
            // A missing button reads as hidden (false), and writing to it does nothing.
            get => CopyButton == null ? false : CopyButton.Properties.Visible;
            set { if (CopyButton != null) CopyButton.Properties.Visible = value; }
        }

        public bool ExcelButtonVisible
        {
            get => ExcelButton == null ? false : ExcelButton.Properties.Visible;
            set { if (ExcelButton != null) ExcelButton.Properties.Visible = value; }
        }

        public bool DetailsButtonVisible
        {
            get => DetailsButton == null ? false : DetailsButton.Properties.Visible;
            set { if (DetailsButton != null) DetailsButton.Properties.Visible = value; }
        }

        /// <summary>
        /// Raised with this control as sender and empty args; subscribers get no hint of which row
        /// or value was active.
        /// </summary>
        public event EventHandler CopyAllClick;
        public event EventHandler CopyValuesClick;
        public event EventHandler ExcelClick;
        public event EventHandler DetailsClick;

        private void initHandlers()
        {
            windowsUIButtonPanel1.ButtonClick += (s, e) => 
            {
                // Tags are distinct, so a click raises at most one event, and an unknown tag
                // raises none; ?.Invoke skips events with no subscribers.
                if ((string)e.Button.Properties.Tag == "btnTagCopyAll")
                    CopyAllClick?.Invoke(this, EventArgs.Empty);
                if ((string)e.Button.Properties.Tag == "btnTagCopyValues")
                    CopyValuesClick?.Invoke(this, EventArgs.Empty);
                if ((string)e.Button.Properties.Tag == "btnTagExcel")
                    ExcelClick?.Invoke(this, EventArgs.Empty);
                if ((string)e.Button.Properties.Tag == "btnTagDetails")
                    DetailsClick?.Invoke(this, EventArgs.Empty);
            };
        }

        protected override void ApplyTheme(Theme theme)
        {
            // The fourth color is the accent color blended with white through ColorHelper at 0.2.
            ThemeHelper.ApplyTheme(windowsUIButtonPanel1, theme.SkinBackColor, theme.SkinForeColor, theme.Color, ColorHelper.Blend(theme.Color, Color.White, 0.2));
        }
    }
}
