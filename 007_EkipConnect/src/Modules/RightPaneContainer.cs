/*
 * Frame for content shown in the right pane: a 50-pixel header with the caption and an X label,
 * and a content panel that fills the rest with whatever Control is assigned. Clicking X only
 * raises CloseClick; the container neither closes nor hides itself. The header and content padding
 * come from DialogService.RIGHT_PANE_PADDING.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Services.Dialogs;

namespace EkipConnect.Modules
{
    /// <summary>
    /// The content of the right pane: a caption, a close label that raises CloseClick, and the
    /// control DialogService shows below them.
    /// </summary>
    public class RightPaneContainer : ThemedControl
    {
        private const int PADDING = DialogService.RIGHT_PANE_PADDING;

        private Control _control;
        private PanelControl panelHeader;
        private LabelControl labelCaption;
        private LabelControl labelClose;
        private PanelControl panelContent;

        public RightPaneContainer()
        {
            InitializeComponent();
            // Only subscribers decide what closing means; with none attached, the click has no
            // effect.
            labelClose.Click += (s, e) => CloseClick?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler CloseClick;

        public string Caption
        {
            get { return labelCaption.Text; }
            set { labelCaption.Text = value; }
        }

        /// <summary>
        /// Replaces the shown control; the previous one is taken out, not disposed.
        /// </summary>
        public Control Control
        {
            get { return _control; }
            set
            {
                // Assigning the control already shown does nothing, so it is not removed and added
                // again.
                if (_control == value)
                {
                    return;
                }
                // Clearing takes out any previous control; assigning null leaves the panel empty.
                panelContent.Controls.Clear();
                _control = value;
                if (_control != null)
                {
                    // The assigned control's own Dock setting is overwritten with Fill.
                    _control.Dock = DockStyle.Fill;
                    panelContent.Controls.Add(_control);
                }
            }
        }

        /// <summary>
        /// The shown control draws on the theme's background, in the theme's text colour, under the
        /// dark header.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            panelContent.BackColor = theme.SkinBackColor2;
            panelContent.ForeColor = theme.SkinForeColor;
        }

        private void InitializeComponent()
        {
            panelHeader = new PanelControl();
            labelCaption = new LabelControl();
            labelClose = new LabelControl();
            panelContent = new PanelControl();
            SuspendLayout();
            labelCaption.AutoSizeMode = LabelAutoSizeMode.None;
            labelCaption.Dock = DockStyle.Fill;
            labelCaption.Name = "labelCaption";
            labelCaption.Appearance.Font = new Font("Helvetica Neue eText Pro Light", 18f, GraphicsUnit.Pixel);
            labelCaption.Appearance.ForeColor = Color.White;
            labelClose.AutoSizeMode = LabelAutoSizeMode.None;
            labelClose.Dock = DockStyle.Right;
            labelClose.Name = "labelClose";
            labelClose.Text = "X";
            labelClose.Width = 30;
            labelClose.Cursor = Cursors.Hand;
            labelClose.Appearance.ForeColor = Color.White;
            panelHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelHeader.Dock = DockStyle.Top;
            panelHeader.Height = 50;
            panelHeader.Name = "panelHeader";
            panelHeader.Padding = new Padding(PADDING, 10, PADDING, 10);
            panelHeader.Controls.Add(labelCaption);
            panelHeader.Controls.Add(labelClose);
            panelContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelContent.Dock = DockStyle.Fill;
            panelContent.Name = "panelContent";
            panelContent.Padding = new Padding(PADDING);
            Controls.Add(panelContent);
            Controls.Add(panelHeader);
            BackColor = Theme.RightPaneColor;
            Name = "RightPaneContainer";
            Size = new Size(400, 700);
            ResumeLayout(false);
        }
    }
}
