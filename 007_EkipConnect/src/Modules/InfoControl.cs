/*
 * Fills a context-help popup from InfoOptions. InfoControlBase calls OnInfoOptionsChanged on every
 * assignment, and InfoControl copies the title, text, warning and resource image into labels and a
 * picture stacked at the top. It then sizes each visible label to its wrapped text within 300
 * pixels and sets its own height to their sum plus the padding.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Helpers;
using EkipConnect.Services.Information;

namespace EkipConnect.Modules
{
    /// <summary>
    /// What InformationService shows in its beak popup: a control that displays InfoOptions.
    /// </summary>
    public class InfoControlBase : ThemedControl
    {
        private InfoOptions _infoOptions;

        public InfoOptions InfoOptions
        {
            get { return _infoOptions; }
            set
            {
                _infoOptions = value;
                OnInfoOptionsChanged();
            }
        }

        protected virtual void OnInfoOptionsChanged()
        {
        }
    }

    /// <summary>
    /// The context help popup: the title, the text, an optional warning and an optional image
    /// named in the resources, stacked from the top; the height follows the content.
    /// </summary>
    public class InfoControl : InfoControlBase
    {
        private const int CONTENT_WIDTH = 300;
        private LabelControl labelTitle;
        private LabelControl labelText;
        private LabelControl labelWarning;
        private PictureEdit pictureImage;

        public InfoControl()
        {
            InitializeComponent();
        }

        protected override void OnInfoOptionsChanged()
        {
            // A null InfoOptions is shown as a new, default InfoOptions instead of throwing.
            var info = InfoOptions ?? new InfoOptions();
            labelTitle.Text = info.Title;
            labelText.Text = info.Text;
            labelWarning.Text = info.Warning;
            labelWarning.Visible = !string.IsNullOrEmpty(info.Warning);
            // If GetImageFromResources returns null for a named image, the picture is hidden, just
            // as it is for an empty name.
            pictureImage.Image = string.IsNullOrEmpty(info.Image) ? null : ImageHelper.GetImageFromResources(info.Image);
            pictureImage.Visible = pictureImage.Image != null;

            var height = Padding.Vertical;
            foreach (Control control in new Control[] { labelTitle, labelText, labelWarning, pictureImage })
            {
                if (!control.Visible)
                {
                    continue;
                }
                if (control is LabelControl label)
                {
                    // Example: text measuring 45 pixels high at 300 pixels wide gets a label
                    // height of 53; the extra 8 adds room beyond the measured text.
                    label.Height = TextRenderer.MeasureText(label.Text ?? string.Empty, label.Font, new Size(CONTENT_WIDTH, int.MaxValue), TextFormatFlags.WordBreak).Height + 8;
                }
                height += control.Height;
            }
            // The 20 pixels of vertical padding are added to the content height, while the width
            // stays at the 320 set in InitializeComponent.
            Height = height;
        }

        protected override void ApplyTheme(Theme theme)
        {
            BackColor = theme.SkinBackColor2;
            labelTitle.ForeColor = theme.Color;
            labelText.ForeColor = theme.SkinForeColor;
            labelWarning.ForeColor = Theme.FunctionalOrange;
        }

        private void InitializeComponent()
        {
            labelTitle = new LabelControl();
            labelText = new LabelControl();
            labelWarning = new LabelControl();
            pictureImage = new PictureEdit();
            SuspendLayout();
            foreach (var label in new[] { labelTitle, labelText, labelWarning })
            {
                label.AutoSizeMode = LabelAutoSizeMode.None;
                label.Dock = DockStyle.Top;
                label.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            }
            labelTitle.Name = "labelTitle";
            labelTitle.Appearance.Font = new Font("Helvetica Neue eText Pro Medium", 14f, GraphicsUnit.Pixel);
            labelText.Name = "labelText";
            labelWarning.Name = "labelWarning";
            pictureImage.Dock = DockStyle.Top;
            pictureImage.Height = 160;
            pictureImage.Name = "pictureImage";
            pictureImage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureImage.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // Docked to the top in reverse: the last added stands highest.
            Controls.Add(pictureImage);
            Controls.Add(labelWarning);
            Controls.Add(labelText);
            Controls.Add(labelTitle);
            Name = "InfoControl";
            Padding = new Padding(10);
            Size = new Size(CONTENT_WIDTH + 20, 200);
            ResumeLayout(false);
        }
    }
}
