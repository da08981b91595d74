/*
 * Wraps a DevExpress accordion holding three item elements and re-raises its ElementClick as this
 * control's own event, so a listener can tell the entries apart by element Name. ApplyTheme only
 * tints the text of a hovered item.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Bars
{
    /// <summary>
    /// The menu of the device tile in the left bar: import settings, export settings, import a
    /// DOC file. BlackBar acts on ElementClick by the element's Name.
    /// </summary>
    public class DeviceMenu : ThemedControl
    {
        private AccordionControl accordionMenu;
        private AccordionControlElement elementImportSettings;
        private AccordionControlElement elementExportSettings;
        private AccordionControlElement elementImportDoc;

        public DeviceMenu()
        {
            InitializeComponent();
            // The accordion's event args are passed on unchanged; only the sender becomes this
            // menu instead of the accordion.
            accordionMenu.ElementClick += (s, e) => ElementClick?.Invoke(this, e);
        }

        public event ElementClickEventHandler ElementClick;

        protected override void ApplyTheme(Theme theme)
        {
            accordionMenu.Appearance.Item.Hovered.ForeColor = theme.Color;
        }

        private void InitializeComponent()
        {
            accordionMenu = new AccordionControl();
            elementImportSettings = new AccordionControlElement();
            elementExportSettings = new AccordionControlElement();
            elementImportDoc = new AccordionControlElement();
            SuspendLayout();
            elementImportSettings.Name = "elementImportSettings";
            elementImportSettings.Style = ElementStyle.Item;
            elementImportSettings.Text = "Import settings";
            elementExportSettings.Name = "elementExportSettings";
            elementExportSettings.Style = ElementStyle.Item;
            elementExportSettings.Text = SharedLocals.ExportSettings;
            elementImportDoc.Name = "elementImportDoc";
            elementImportDoc.Style = ElementStyle.Item;
            elementImportDoc.Text = SharedLocals.ImportDocFile;
            accordionMenu.Dock = DockStyle.Fill;
            accordionMenu.Elements.AddRange(new[] { elementImportSettings, elementExportSettings, elementImportDoc });
            accordionMenu.Name = "accordionMenu";
            Controls.Add(accordionMenu);
            Name = "DeviceMenu";
            Size = new Size(220, 120);
            ResumeLayout(false);
        }
    }
}
