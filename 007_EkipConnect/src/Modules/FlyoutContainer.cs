/*
 * Hosts one content control under a fixed 40-pixel caption strip. InitializeComponent docks the
 * label to the top and a panel to fill the rest, and the Control setter swaps whatever sits in
 * that panel.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules
{
    /// <summary>
    /// A caption over one control, for the content of a flyout panel such as the left bar's device
    /// list; it takes its colours from BackColor and ForeColor.
    /// </summary>
    public class FlyoutContainer : XtraUserControl
    {
        private Control _control;
        private LabelControl labelCaption;
        private Panel panelContent;

        public FlyoutContainer()
        {
            InitializeComponent();
        }

        public string Caption
        {
            get { return labelCaption.Text; }
            set { labelCaption.Text = value; }
        }

        public Control Control
        {
            get { return _control; }
            set
            {
                // Clears the panel first, so assigning a new control or null removes the previous
                // one; the old control is only detached, not disposed.
                panelContent.Controls.Clear();
                _control = value;
                if (_control != null)
                {
                    _control.Dock = DockStyle.Fill;
                    panelContent.Controls.Add(_control);
                }
            }
        }

        private void InitializeComponent()
        {
            labelCaption = new LabelControl();
            panelContent = new Panel();
            SuspendLayout();
            labelCaption.AutoSizeMode = LabelAutoSizeMode.None;
            labelCaption.Dock = DockStyle.Top;
            labelCaption.Height = 40;
            labelCaption.Name = "labelCaption";
            labelCaption.Padding = new Padding(10, 0, 0, 0);
            labelCaption.Appearance.Font = new Font("Helvetica Neue eText Pro Light", 18f, GraphicsUnit.Pixel);
            labelCaption.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            panelContent.Dock = DockStyle.Fill;
            panelContent.Name = "panelContent";
            Controls.Add(panelContent);
            Controls.Add(labelCaption);
            Name = "FlyoutContainer";
            Size = new Size(400, 500);
            ResumeLayout(false);
        }
    }
}
