/*
 * Stacks a caption label, a marquee bar and a description label, whose texts follow the view
 * model's Caption and Description one way once ViewModel is set. OnPaint then draws, in the room
 * below those three, a progress arc, an optional centred image and the formatted value. Setting
 * ProgressValue repaints at once.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Helpers;

namespace EkipConnect.Modules
{
    /// <summary>
    /// A wait dialog's content for work of unknown length: a running marquee between the view
    /// model's caption and description. Work of known length sets ProgressValue (0 to 100), drawn
    /// as a ring, with the value as text when ShowProgressValue.
    /// </summary>
    public class CircularProgressControl : ThemedControl
    {
        private ProgressViewModel _viewModel;
        /// <summary>
        /// Stored unclamped: OnPaint limits it to 0–100 only for the arc, while the text shows the
        /// raw value.
        /// </summary>
        private float _progressValue;
        private LabelControl labelCaption;
        private MarqueeProgressBarControl progressMarquee;
        private LabelControl labelDescription;

        public CircularProgressControl()
        {
            InitializeComponent();
        }

        public float ProgressValue
        {
            get { return _progressValue; }
            set
            {
                _progressValue = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The default format rounds to whole percent, so 42.6 is drawn as "43%".
        /// </summary>
        public string ProgressTextFormat { get; set; } = "{0:F0}%";

        public bool ShowProgressValue { get; set; }

        public string ProgressCaption
        {
            get { return labelCaption.Text; }
            set { labelCaption.Text = value; }
        }

        public string ProgressDescription
        {
            get { return labelDescription.Text; }
            set { labelDescription.Text = value; }
        }

        public Color CaptionColor
        {
            get { return labelCaption.ForeColor; }
            set { labelCaption.ForeColor = value; }
        }

        public Color DescriptionColor
        {
            get { return labelDescription.ForeColor; }
            set { labelDescription.ForeColor = value; }
        }

        /// <summary>
        /// An empty colour means the arc and value text use ForeColor.
        /// </summary>
        public Color TextColor { get; set; }

        public Image Image { get; set; }

        /// <summary>
        /// Whether the marquee runs.
        /// </summary>
        public bool Animated
        {
            get { return !progressMarquee.Properties.Stopped; }
            set { progressMarquee.Properties.Stopped = !value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Nothing is drawn at zero progress unless the value text is wanted; with
            // ShowProgressValue, 0 still draws "0%".
            if (_progressValue <= 0 && !ShowProgressValue)
            {
                return;
            }
            // The ring takes the room below the caption, the marquee and the description, so it
            // never crosses them.
            var top = labelDescription.Bottom + 4;
            // The ring is square and 8 pixels smaller than the free space; if the description ends
            // at 75, top is 79 and at height 88 size = min(400, 9) - 8 = 1.
            var size = System.Math.Min(Width, Height - top) - 8;
            if (size <= 0)
            {
                return;
            }
            // Centres the square horizontally and vertically in the space between top and the
            // bottom edge.
            var ring = new Rectangle((Width - size) / 2, top + (Height - top - size) / 2, size, size);
            var color = TextColor.IsEmpty ? ForeColor : TextColor;
            using (var pen = new Pen(color, 4))
            {
                // The arc starts at 12 o'clock (-90 degrees) and runs clockwise, so a value of 25
                // sweeps 90 degrees and 100 or more a full circle.
                e.Graphics.DrawArc(pen, ring, -90, 360f * System.Math.Max(0, System.Math.Min(100, _progressValue)) / 100f);
            }
            if (Image != null)
            {
                // The image is drawn at its own size, centred on the ring, without scaling.
                e.Graphics.DrawImage(Image, ring.X + (ring.Width - Image.Width) / 2, ring.Y + (ring.Height - Image.Height) / 2);
            }
            if (ShowProgressValue)
            {
                // A null format falls back to "{0}", which prints the plain value.
                TextRenderer.DrawText(e.Graphics, string.Format(ProgressTextFormat ?? "{0}", _progressValue), Font, ring, color,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        public ProgressViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                // A null view model adds no bindings.
                if (_viewModel == null) return;
                labelCaption.SetBinding(nameof(LabelControl.Text), _viewModel, nameof(ProgressViewModel.Caption), BindingType.OneWay);
                labelDescription.SetBinding(nameof(LabelControl.Text), _viewModel, nameof(ProgressViewModel.Description), BindingType.OneWay);
            }
        }

        /// <summary>
        /// Replaces whatever CaptionColor and DescriptionColor hold when it runs.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            BackColor = theme.SkinBackColor2;
            labelCaption.ForeColor = theme.SkinForeColor;
            labelDescription.ForeColor = theme.SkinForeColor;
        }

        private void InitializeComponent()
        {
            labelCaption = new LabelControl();
            progressMarquee = new MarqueeProgressBarControl();
            labelDescription = new LabelControl();
            SuspendLayout();
            labelCaption.Location = new Point(12, 12);
            labelCaption.Name = "labelCaption";
            progressMarquee.Location = new Point(12, 36);
            progressMarquee.Name = "progressMarquee";
            progressMarquee.Size = new Size(376, 18);
            progressMarquee.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            labelDescription.Location = new Point(12, 62);
            labelDescription.Name = "labelDescription";
            Controls.Add(labelDescription);
            Controls.Add(progressMarquee);
            Controls.Add(labelCaption);
            Name = "CircularProgressControl";
            Size = new Size(400, 88);
            ResumeLayout(false);
        }
    }
}
