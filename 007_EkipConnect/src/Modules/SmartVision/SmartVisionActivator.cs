/*
 * A single hyperlink whose click is forwarded as ActivateSmartVision with this control as sender;
 * the link colour follows the theme on load and on every theme change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// The link on the scan page that opens the provisioning panel; it raises ActivateSmartVision.
    /// </summary>
    public class SmartVisionActivator : ThemedControl
    {
        private HyperlinkLabelControl lblActivate;

        public SmartVisionActivator()
        {
            InitializeComponent();
            lblActivate.HyperlinkClick += (s, e) => ActivateSmartVision?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler ActivateSmartVision;

        protected override void ApplyTheme(Theme theme)
        {
            lblActivate.Appearance.LinkColor = theme.Color;
        }

        private void InitializeComponent()
        {
            lblActivate = new HyperlinkLabelControl();
            SuspendLayout();
            lblActivate.Location = new Point(0, 8);
            lblActivate.Name = "lblActivate";
            lblActivate.Text = "<href>Device provisioning</href>";
            Controls.Add(lblActivate);
            Name = "SmartVisionActivator";
            Size = new Size(300, 32);
            ResumeLayout(false);
        }
    }
}
