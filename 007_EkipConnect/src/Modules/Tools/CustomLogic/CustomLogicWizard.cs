using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// Base of the custom logic wizards (open, save, upload): a wizard control filling the dialog,
    /// to which each wizard adds its pages, and a components container its Dispose releases.
    /// </summary>
    public class CustomLogicWizard : ThemedControl
    {
        protected IContainer components;
        protected WizardControl wizardControl1;

        public CustomLogicWizard()
        {
            components = new Container();
            wizardControl1 = new WizardControl { Dock = DockStyle.Fill, Name = "wizardControl1", CloseEnabled = true };
            Controls.Add(wizardControl1);
            Name = "CustomLogicWizard";
            Size = new Size(700, 500);
        }
    }
}
