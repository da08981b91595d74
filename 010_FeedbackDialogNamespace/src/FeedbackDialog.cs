/*
 * Shows a prompt with up to four buttons and reports which one the user pressed. The buttons
 * property switches each button's visibility, and ResetDialog clears the prompt, buttons and
 * result before the next message. Every button click copies that button's DialogResult onto the
 * form. A modal dialog closes itself once DialogResult is set, while a modeless one is hidden so
 * the same instance can be shown again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FeedbackDialogNamespace
{
    /// <summary>
    /// Dialog that tells the user what the device is doing (Prompt) and offers the buttons chosen
    /// through FeedbackDialogButtons. The host program creates it once and keeps it; the test
    /// controls only change its text and buttons.
    /// </summary>
    public class FeedbackDialog : Form
    {
        private Label labelPrompt;
        private FlowLayoutPanel panelButtons;
        private Button buttonOk;
        private Button buttonCancel;
        private Button buttonCustom1;
        private Button buttonCustom2;

        private eFeedbackDialogButtons m_eButtons;

        public FeedbackDialog()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because it writes to the label and buttons
            // created there.
            ResetDialog();
        }

        /// <summary>
        /// Text shown to the user.
        /// </summary>
        public string Prompt
        {
            get { return labelPrompt.Text; }
            set { labelPrompt.Text = value; }
        }

        /// <summary>
        /// Buttons offered; each value of eFeedbackDialogButtons names the combination shown.
        /// </summary>
        public eFeedbackDialogButtons FeedbackDialogButtons
        {
            get { return m_eButtons; }
            set
            {
                m_eButtons = value;
                // Each flag tests its own list of values; for example, Custom1e2Cancel shows
                // Cancel, Custom1 and Custom2 but not OK, and Nothing matches no list, so every
                // button is hidden.
                buttonOk.Visible = value == eFeedbackDialogButtons.Ok || value == eFeedbackDialogButtons.OkCancel;
                buttonCancel.Visible = value == eFeedbackDialogButtons.Cancel || value == eFeedbackDialogButtons.OkCancel
                    || value == eFeedbackDialogButtons.Custom1Cancel || value == eFeedbackDialogButtons.Custom1e2Cancel;
                buttonCustom1.Visible = value == eFeedbackDialogButtons.Custom1 || value == eFeedbackDialogButtons.Custom1e2
                    || value == eFeedbackDialogButtons.Custom1Cancel || value == eFeedbackDialogButtons.Custom1e2Cancel;
                buttonCustom2.Visible = value == eFeedbackDialogButtons.Custom1e2 || value == eFeedbackDialogButtons.Custom1e2Cancel;
            }
        }

        /// <summary>
        /// Empties the prompt and hides every button, ready for the next message.
        /// </summary>
        public void ResetDialog()
        {
            Prompt = "";
            FeedbackDialogButtons = eFeedbackDialogButtons.Nothing;
            // Clears the previous answer so that a caller polling a modeless dialog does not read
            // an old click.
            DialogResult = DialogResult.None;
        }

        private void button_Click(object sender, EventArgs e)
        {
            // Custom1 reports Yes and Custom2 reports No, which is how callers tell the custom
            // buttons apart.
            DialogResult = ((Button)sender).DialogResult;
            if (!Modal)
                Hide();
        }

        private void InitializeComponent()
        {
            this.labelPrompt = new Label();
            this.panelButtons = new FlowLayoutPanel();
            this.buttonOk = new Button();
            this.buttonCancel = new Button();
            this.buttonCustom1 = new Button();
            this.buttonCustom2 = new Button();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelPrompt
            // 
            this.labelPrompt.Dock = DockStyle.Fill;
            this.labelPrompt.Font = new Font("Arial", 10F);
            this.labelPrompt.Name = "labelPrompt";
            this.labelPrompt.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.AddRange(new Control[] { this.buttonCancel, this.buttonOk, this.buttonCustom2, this.buttonCustom1 });
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.FlowDirection = FlowDirection.RightToLeft;
            this.panelButtons.Height = 36;
            this.panelButtons.Name = "panelButtons";
            // 
            // buttons
            // 
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Text = "OK";
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Click += new EventHandler(this.button_Click);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Click += new EventHandler(this.button_Click);
            this.buttonCustom1.Name = "buttonCustom1";
            this.buttonCustom1.Text = "Custom 1";
            this.buttonCustom1.DialogResult = DialogResult.Yes;
            this.buttonCustom1.Click += new EventHandler(this.button_Click);
            this.buttonCustom2.Name = "buttonCustom2";
            this.buttonCustom2.Text = "Custom 2";
            this.buttonCustom2.DialogResult = DialogResult.No;
            this.buttonCustom2.Click += new EventHandler(this.button_Click);
            // 
            // FeedbackDialog
            // 
            this.ClientSize = new Size(360, 140);
            this.Controls.Add(this.labelPrompt);
            this.Controls.Add(this.panelButtons);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FeedbackDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Feedback";
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
