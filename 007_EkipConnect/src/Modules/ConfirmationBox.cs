/*
 * Defines the box contract, the button and image choices, and two concrete boxes that differ only
 * in how the message is shown. The shared base builds the image and the button row, then wires
 * each button to set the DialogResult of whatever form hosts the box, looked up only at click
 * time. ButtonsType decides both the result button 1 returns and whether button 2 is shown, and
 * re-lays the buttons; the button panel's Resize re-lays them too. Each subclass adds its message
 * control after the base constructor and brings it to the front so it fills the space the image
 * and buttons leave.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EkipConnect.Helpers;

namespace EkipConnect.Modules
{
    /// <summary>
    /// A message with an image and one or two buttons, shown by MessageService inside a flyout
    /// dialog; a button closes that dialog with its result.
    /// </summary>
    public interface IConfirmationBox : IDisposable
    {
        string Message { get; set; }
        ConfirmationBoxButtonsType ButtonsType { get; set; }
        ConfirmationBoxImageType ImageType { get; set; }
        string Button1Text { get; set; }
        string Button2Text { get; set; }
    }

    /// <summary>
    /// OK and Cancel show a single button; OkCancel and YesNo show two.
    /// </summary>
    public enum ConfirmationBoxButtonsType
    {
        OK,
        Cancel,
        OkCancel,
        YesNo
    }

    public enum ConfirmationBoxImageType
    {
        Info,
        Ok,
        Warning,
        Error,
        /// <summary>
        /// Question has no image of its own: imageName falls through to the info image for it, as
        /// for Info.
        /// </summary>
        Question
    }

    /// <summary>
    /// What the short and the long box share: the image on the left, the message beside it and
    /// the buttons below. Button 1 gives OK, Yes or, alone as Cancel, Cancel; button 2 gives Cancel
    /// or No.
    /// </summary>
    public abstract class ConfirmationBox : ThemedControl, IConfirmationBox
    {
        private ConfirmationBoxButtonsType _buttonsType;
        private ConfirmationBoxImageType _imageType;
        protected PictureEdit pictureImage;
        protected PanelControl panelButtons;
        protected SimpleButton button1;
        protected SimpleButton button2;

        /// <summary>
        /// Every member wired or set here uses the buttons or the picture, so initCommonControls
        /// has to run first.
        /// </summary>
        protected ConfirmationBox()
        {
            initCommonControls();
            button1.Click += (s, e) => close(button1Result());
            // Button 2 is visible only for OkCancel and YesNo, so it answers No for YesNo and
            // Cancel for OkCancel.
            button2.Click += (s, e) => close(_buttonsType == ConfirmationBoxButtonsType.YesNo ? DialogResult.No : DialogResult.Cancel);
            // Setting the defaults through the setters hides button 2, positions the buttons and
            // loads the info image.
            ButtonsType = ConfirmationBoxButtonsType.OK;
            ImageType = ConfirmationBoxImageType.Info;
        }

        public abstract string Message { get; set; }

        public ConfirmationBoxButtonsType ButtonsType
        {
            get { return _buttonsType; }
            set
            {
                _buttonsType = value;
                button2.Visible = hasTwoButtons;
                // Called on every change because the result of hasTwoButtons changes where button
                // 1 goes.
                placeButtons();
            }
        }

        private bool hasTwoButtons => _buttonsType == ConfirmationBoxButtonsType.OkCancel || _buttonsType == ConfirmationBoxButtonsType.YesNo;

        /// <summary>
        /// Right-aligned: button 2, when there is one, at the right edge and button 1 beside it.
        /// </summary>
        private void placeButtons()
        {
            // In a 460-pixel-wide panel, button 2 goes to x = 340 and, with two buttons, button 1
            // to 340 - 120 - 8 = 212; with one button, button 1 takes x = 340 and the hidden
            // button 2 sits beneath it.
            button2.Location = new Point(panelButtons.Width - button2.Width, 4);
            button1.Location = new Point(hasTwoButtons ? button2.Left - button1.Width - 8 : panelButtons.Width - button1.Width, 4);
        }

        public ConfirmationBoxImageType ImageType
        {
            get { return _imageType; }
            set
            {
                _imageType = value;
                // The image is reloaded from resources by name each time the type is set.
                pictureImage.Image = ImageHelper.GetImageFromResources(imageName(value));
            }
        }

        public string Button1Text
        {
            get { return button1.Text; }
            set { button1.Text = value; }
        }

        public string Button2Text
        {
            get { return button2.Text; }
            set { button2.Text = value; }
        }

        private DialogResult button1Result()
        {
            switch (_buttonsType)
            {
                case ConfirmationBoxButtonsType.Cancel:
                    return DialogResult.Cancel;
                case ConfirmationBoxButtonsType.YesNo:
                    return DialogResult.Yes;
                default:
                    return DialogResult.OK;
            }
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it with that result; if the box is not on a
        /// form yet, the click does nothing.
        /// </summary>
        private void close(DialogResult result)
        {
            var form = FindForm();
            if (form != null)
            {
                form.DialogResult = result;
            }
        }

        private static string imageName(ConfirmationBoxImageType imageType)
        {
            switch (imageType)
            {
                case ConfirmationBoxImageType.Ok:
                    return "WarningAlarms.Ok-256.png";
                case ConfirmationBoxImageType.Warning:
                    return "WarningAlarms.Attention-256.png";
                case ConfirmationBoxImageType.Error:
                    return "Dashboard.Error-128.png";
                default:
                    return "WarningAlarms.Info-256.png";
            }
        }

        protected override void ApplyTheme(Theme theme)
        {
            BackColor = theme.SkinBackColor2;
            ForeColor = theme.SkinForeColor;
            ThemeHelper.ApplyTheme(button1, theme);
            ThemeHelper.ApplyTheme(button2, theme);
        }

        private void initCommonControls()
        {
            pictureImage = new PictureEdit();
            panelButtons = new PanelControl();
            button1 = new SimpleButton();
            button2 = new SimpleButton();
            // Layout is suspended while the children are sized and docked, then resumed without
            // forcing an immediate layout pass.
            SuspendLayout();
            pictureImage.Dock = DockStyle.Left;
            pictureImage.Width = 64;
            pictureImage.Name = "pictureImage";
            pictureImage.BorderStyle = BorderStyles.NoBorder;
            pictureImage.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.Height = 44;
            panelButtons.Name = "panelButtons";
            panelButtons.BorderStyle = BorderStyles.NoBorder;
            button1.Size = new Size(120, 36);
            button1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button1.Name = "button1";
            button2.Size = new Size(120, 36);
            button2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button2.Name = "button2";
            panelButtons.Controls.Add(button1);
            panelButtons.Controls.Add(button2);
            // Keeps the buttons right-aligned whenever the panel width changes, such as when the
            // box is sized inside its dialog.
            panelButtons.Resize += (s, e) => placeButtons();
            Controls.Add(panelButtons);
            Controls.Add(pictureImage);
            ResumeLayout(false);
        }
    }

    /// <summary>
    /// For messages up to 128 characters: the text beside the image on a few lines.
    /// </summary>
    public class ShortConfirmationBox : ConfirmationBox
    {
        private LabelControl labelMessage;

        public ShortConfirmationBox()
        {
            // With AutoSizeMode None the label keeps its docked size and wraps the text instead of
            // growing to fit one line.
            labelMessage = new LabelControl
            {
                Name = "labelMessage",
                Dock = DockStyle.Fill,
                AutoSizeMode = LabelAutoSizeMode.None,
                Padding = new Padding(12, 0, 0, 0)
            };
            labelMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelMessage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            Controls.Add(labelMessage);
            // Brought to the front so the Fill dock takes only the space left beside the image and
            // above the button panel.
            labelMessage.BringToFront();
            Size = new Size(460, 140);
        }

        public override string Message
        {
            get { return labelMessage.Text; }
            set { labelMessage.Text = value; }
        }
    }

    /// <summary>
    /// For longer messages: the text in a read-only box that scrolls. A memo draws no markup, so
    /// the tags the messages carry (&lt;b&gt;, &lt;i&gt;, &lt;br&gt;) are taken out.
    /// </summary>
    public class LongConfirmationBox : ConfirmationBox
    {
        private MemoEdit memoMessage;

        public LongConfirmationBox()
        {
            memoMessage = new MemoEdit { Name = "memoMessage", Dock = DockStyle.Fill };
            memoMessage.Properties.ReadOnly = true;
            memoMessage.Properties.ScrollBars = ScrollBars.Vertical;
            Controls.Add(memoMessage);
            // Brought to the front for the same reason as in the short box: the memo fills only
            // what the image and buttons leave.
            memoMessage.BringToFront();
            Size = new Size(640, 320);
        }

        public override string Message
        {
            get { return memoMessage.Text; }
            // Line breaks are replaced first (<br>, <br/>, <BR />), then any other opening or
            // closing tag whose name starts with a letter is removed; reversing the order would
            // drop the breaks. For example, "<b>Stop</b> now<br>Retry" becomes "Stop now", a new
            // line, then "Retry". A null message throws, since Regex.Replace rejects null input.
            set { memoMessage.Text = Regex.Replace(Regex.Replace(value, @"<br\s*/?>", Environment.NewLine, RegexOptions.IgnoreCase), @"</?[a-zA-Z][^<>]*>", ""); }
        }
    }
}
