/*
 * Shows one notification as a coloured strip with a close label at its right edge. Setting
 * BannerType picks the background from Theme and the text colour for both labels: dark grey on the
 * yellow warning background, white on every other. The close label hides whichever FlyoutPanel the
 * caller assigned. GetTextHeight lets the caller size the strip to fit the wrapped text.
 * InitializeComponent must run before BannerType is first set, because the setter writes to both
 * labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using EkipConnect.Services.Notification;

namespace EkipConnect.Modules
{
    /// <summary>
    /// The banner NotificationService slides in at the top of the main window: coloured by the
    /// notification type, the text and a close label that hides the flyout panel hosting it.
    /// </summary>
    public class NotificationBanner : XtraUserControl
    {
        private NotificationType _bannerType;
        private LabelControl labelText;
        private LabelControl labelClose;

        public NotificationBanner()
        {
            InitializeComponent();
            // The null-conditional makes a click do nothing while no FlyoutPanel has been
            // assigned.
            labelClose.Click += (s, e) => FlyoutPanel?.HidePopup();
            // Going through the property rather than the field sets the colours for the default
            // type as well.
            BannerType = NotificationType.Information;
        }

        /// <summary>
        /// The panel that shows this banner, hidden by the close label.
        /// </summary>
        public FlyoutPanel FlyoutPanel { get; set; }

        public NotificationType BannerType
        {
            get { return _bannerType; }
            set
            {
                _bannerType = value;
                BackColor = bannerColor(value);
                labelText.ForeColor = labelClose.ForeColor = value == NotificationType.Warning ? Theme.Gray1 : Color.White;
            }
        }

        public override string Text
        {
            get { return labelText.Text; }
            set { labelText.Text = value; }
        }

        /// <summary>
        /// The height the text takes when wrapped in the given width, less the close label.
        /// </summary>
        public int GetTextHeight(int width)
        {
            // The text gets the banner width less the 30-pixel close label and the 8 + 8 padding,
            // with a floor of 1 so the measured width is never zero or negative; for 900 that is
            // 900 - 30 - 16 = 854.
            var textWidth = Math.Max(1, width - labelClose.Width - Padding.Horizontal);
            // A null text is measured as empty, and the unbounded height lets WordBreak wrap
            // freely so that only the resulting height counts.
            return TextRenderer.MeasureText(labelText.Text ?? string.Empty, labelText.Font, new Size(textWidth, int.MaxValue), TextFormatFlags.WordBreak).Height;
        }

        private static Color bannerColor(NotificationType type)
        {
            switch (type)
            {
                case NotificationType.Error:
                    return Theme.FunctionalRed;
                case NotificationType.Success:
                    return Theme.FunctionalGreen;
                case NotificationType.Warning:
                    return Theme.FunctionalYellow;
                // Information, and any type not listed above, falls back to blue.
                default:
                    return Theme.FunctionalBlue;
            }
        }

        /// <summary>
        /// The close label is added after the text label, so it is docked first and takes its
        /// right-hand strip before the fill label claims what is left.
        /// </summary>
        private void InitializeComponent()
        {
            labelText = new LabelControl();
            labelClose = new LabelControl();
            SuspendLayout();
            labelText.AutoSizeMode = LabelAutoSizeMode.None;
            labelText.Dock = DockStyle.Fill;
            labelText.Name = "labelText";
            labelText.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            labelText.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            labelText.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            labelClose.AutoSizeMode = LabelAutoSizeMode.None;
            labelClose.Dock = DockStyle.Right;
            labelClose.Name = "labelClose";
            labelClose.Text = "X";
            labelClose.Width = 30;
            labelClose.Cursor = Cursors.Hand;
            labelClose.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            labelClose.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            Controls.Add(labelText);
            Controls.Add(labelClose);
            Name = "NotificationBanner";
            Padding = new Padding(8, 0, 8, 0);
            Size = new Size(900, 40);
            ResumeLayout(false);
        }
    }
}
