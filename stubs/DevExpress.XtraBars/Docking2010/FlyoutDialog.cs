// Stand-in for the DevExpress flyout dialog: a borderless modal form centred over its owner that
// shows an optional caption, the content control and one button per command. A command's button
// closes the dialog with the command's result; the content may also close it through its ParentForm.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;

namespace DevExpress.XtraBars.Docking2010.Customization
{
    /// <summary>
    /// The dialog in this stub opens without any transition, while DevExpress animates its flyouts.
    /// </summary>
    public enum TransitionAnimation { Fade, Slide }

    public class FlyoutDialog : Form
    {
        readonly Form _owner;

        public FlyoutDialog(Form owner, FlyoutAction action, Control content, FlyoutProperties properties)
        {
            _owner = owner;
            properties = properties ?? new FlyoutProperties();
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Padding = new Padding(16);
            BackColor = properties.Appearance.Options.UseBackColor ? properties.Appearance.BackColor : owner?.BackColor ?? SystemColors.Control;
            // The captions and the content's texts with no colour of their own take the appearance's fore colour, else the
            // control text colour where it reads on the dialog's face, else one that does (light on the Dark background's grey).
            ForeColor = properties.Appearance.Options.UseForeColor ? properties.Appearance.ForeColor : XtraEditors.AppearanceHelper.TextColorOn(BackColor, SystemColors.ControlText);

            var contentSize = content?.Size ?? Size.Empty;
            int width = contentSize.Width, height = contentSize.Height;

            if (content != null)
            {
                content.Dock = DockStyle.Fill;
                Controls.Add(content);
            }

            var commands = action?.Commands ?? new List<FlyoutCommand>();
            if (commands.Count > 0)
            {
                var buttons = new FlowLayoutPanel
                {
                    Dock = DockStyle.Bottom,
                    FlowDirection = FlowDirection.RightToLeft,
                    Height = properties.ButtonSize.Height + 16,
                    Padding = new Padding(0, 8, 0, 0),
                };
                var appearance = properties.AppearanceButtons;
                // The buttons flow from the right, so they are added in reverse to read in the commands' order.
                foreach (var command in commands.AsEnumerable().Reverse())
                {
                    var button = new Button
                    {
                        Text = command.Text,
                        DialogResult = command.Result,
                        Size = properties.ButtonSize,
                        FlatStyle = FlatStyle.Flat,
                    };
                    if (appearance.Options.UseBackColor) button.BackColor = appearance.BackColor;
                    if (appearance.Options.UseForeColor) button.ForeColor = appearance.ForeColor;
                    if (appearance.Options.UseBorderColor) button.FlatAppearance.BorderColor = appearance.BorderColor;
                    if (appearance.Options.UseFont) button.Font = appearance.Font;
                    buttons.Controls.Add(button);
                }
                Controls.Add(buttons);
                height += buttons.Height;
                width = Math.Max(width, commands.Count * (properties.ButtonSize.Width + 8));
            }

            if (properties.ShowCaption && !string.IsNullOrEmpty(action?.Caption))
            {
                var caption = new Label
                {
                    Text = action.Caption,
                    Dock = DockStyle.Top,
                    AutoSize = false,
                    Height = 32,
                    TextAlign = ContentAlignment.MiddleLeft,
                };
                if (properties.AppearanceCaption.Options.UseFont) caption.Font = properties.AppearanceCaption.Font;
                if (properties.AppearanceCaption.Options.UseForeColor) caption.ForeColor = properties.AppearanceCaption.ForeColor;
                Controls.Add(caption);
                height += caption.Height;
            }

            ClientSize = new Size(width + Padding.Horizontal, height + Padding.Vertical);
            if (owner != null && !owner.IsDisposed) Owner = owner;
        }

        public static DialogResult Show(Form owner, Control content, FlyoutProperties properties)
        {
            using (var dialog = new FlyoutDialog(owner, null, content, properties))
            {
                var result = dialog.ShowDialog();
                // The content belongs to the caller, who may show it again.
                dialog.Controls.Remove(content);
                return result;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            var area = _owner != null && !_owner.IsDisposed && _owner.Visible
                ? _owner.Bounds
                : Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Left + (area.Width - Width) / 2, area.Top + (area.Height - Height) / 2);
            base.OnLoad(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public enum FlyoutStyle { Default, MessageBox }

    public class FlyoutAction
    {
        public string Caption { get; set; }

        public List<FlyoutCommand> Commands { get; } = new List<FlyoutCommand>();
    }

    public class FlyoutCommand
    {
        public string Text { get; set; }

        public System.Windows.Forms.DialogResult Result { get; set; }
    }

    public class FlyoutProperties
    {
        /// <summary>
        /// FlyoutDialog never reads Style in this stub, so MessageBox looks the same as Default,
        /// whereas in DevExpress the MessageBox style stretches across the owner's width.
        /// </summary>
        public FlyoutStyle Style { get; set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        public AppearanceObject AppearanceButtons { get; } = new AppearanceObject();

        public System.Drawing.Size ButtonSize { get; set; } = new System.Drawing.Size(120, 36);

        public bool ShowCaption { get; set; } = true;
    }
}
