using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    /// <summary>
    /// The button row at the bottom of a flyout dialog's content that its caller shows with no
    /// commands: the first button answers OK (OK, or Close for a dialog that only shows), the
    /// optional second one Cancel; each closes the dialog with its result.
    /// </summary>
    public class DialogButtons : FlowLayoutPanel
    {
        public DialogButtons(string okText, bool withCancel = false)
        {
            Name = "dialogButtons";
            Dock = DockStyle.Bottom;
            Height = 40;
            FlowDirection = FlowDirection.RightToLeft;
            if (withCancel)
                Controls.Add(new SimpleButton { Name = "btnCancel", Text = SharedLocals.Cancel, DialogResult = DialogResult.Cancel, Size = new Size(120, 30) });
            Controls.Add(new SimpleButton { Name = "btnOK", Text = okText, DialogResult = DialogResult.OK, Size = new Size(120, 30) });
        }
    }
}
