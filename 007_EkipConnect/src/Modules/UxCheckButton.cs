using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System;

namespace EkipConnect.Modules 
{
    /// <summary>
    /// 자유롭게 버튼 이미지를 변경할 수 있는 커스텀 버튼 컨트롤입니다. 
    /// </summary>
    /// <remarks>
    /// <see cref="CheckButton" />로 부터 상속됩니다.
    /// </remarks>
    [ToolboxItem(true)]
    public class UxCheckButton : CheckButton
    {
        private Image _img;
        private Image _imgSource;
        private Size _imgSize;
        private Color _imgColor;
        private IContainer components;

        public UxCheckButton()
        {
            InitializeComponent();

            ImageResizeEnabled = false;
            ImageResizeFactor = 100;
            ImageColorizeEnabled = true;
        }

        /// <summary>
        /// 버튼 내부 텍스트의 맞춤 속성을 나타냅니다.
        /// </summary>
        public ContentAlignment TextAlignment { get; set; }

        /// <summary>
        /// 버튼 내부 텍스트의 오프셋을 픽셀 단위로 수직, 수평 방향 별로 나타냅니다.
        /// </summary>
        public Point TextOffset { get; set; }

        /// <summary>
        /// 버튼 내부에 표시할 그래픽을 나타냅니다.
        /// </summary>
        public new Image Image { get; set; }

        /// <summary>
        /// 버튼 내부 이미지의 맞춤 속성을 나타냅니다.
        /// </summary>
        public ContentAlignment ImageAlignment { get; set; }

        /// <summary>
        /// 버튼 내부 이미지의 오프셋을 픽셀 단위로 수직, 수평 방향 별로 나타냅니다.
        /// </summary>
        public Point ImageOffset { get; set; }

        /// <summary>
        /// 버튼에 표시할 이미지의 사이즈 변경 여부를 나타내는 값을 가져오거나 설정합니다.
        /// </summary>
        public bool ImageResizeEnabled { get; set; }

        /// <summary>
        /// 버튼에 표시할 이미지의 사이즈 변경 백분율을 가져오거나 설정합니다.
        /// </summary>
        public int ImageResizeFactor { get; set; }

        /// <summary>
        /// 버튼에 표시할 이미지의 색상 변경 여부를 나타내는 값을 가져오거나 설정합니다.
        /// </summary>
        public bool ImageColorizeEnabled { get; set; }

        /// <summary>
        /// 버튼에 표시할 이미지의 색상을 가져오거나 설정합니다.
        /// </summary>
        public Color ImageColor { get; set; }

        /// <summary>
        /// 버튼 테두리의 두께를 나타냅니다.
        /// </summary>
        public int BorderThickness { get; set; }

        /// <inheritdoc />
        protected override BaseStyleControlViewInfo CreateViewInfo()
        {
            // Supplies the view info whose button painter places text and image by the alignment
            // and offset properties instead of the skin's default layout.
            return new uxCheckButtonViewInfo(this);
        }

        /// <inheritdoc />
        protected override void OnPaint(PaintEventArgs e)
        {
            // The base control paints from base.Image, so the processed copy of the shadowing
            // Image property is pushed down before every paint; without it the custom painter
            // would see no picture.
            base.Image = getImage();
            base.OnPaint(e);
        }

        private Image getImage()
        {
            if (Image == null)
            {
                return null;
            }

            // Resizing and recoloring are redone only when the control size, ImageColor or the
            // source image reference changes; replacing the picture with a new object triggers it,
            // but editing the same Image object in place does not.
            if (needUpdateImage()) 
            {
                if (_img != null && _img != _imgSource)
                {
                    _img.Dispose();
                }
                _img = Image;
                // Resize runs before colorize so the color pass works on the final pixel size.
                _img = ImageResizeEnabled ? interpolate(_img, Size, ImageResizeFactor) : _img;
                _img = ImageColorizeEnabled ? ImageColorizer.GetColoredImage(_img, ImageColor) : _img;
                setImageStatus();
            }

            return _img;
        }

        private bool needUpdateImage()
        {
            // The source is compared by reference, not by content.
            return _imgSize != Size || _imgColor != ImageColor || _imgSource != Image;
        }

        private void setImageStatus()
        {
            _imgSize = Size;
            _imgColor = ImageColor;
            _imgSource = Image;
        }

        /// <summary>
        /// Fits the image inside the control size scaled by ImageResizeFactor percent while keeping
        /// its aspect ratio. Example: a 100x40 control at factor 50 gives a 50x20 box; a 64x64
        /// source then scales by min(50/64, 20/64) = 0.3125 to 20x20.
        /// </summary>
        private Image interpolate(Image srcImage, Size size, int zoomFactor)
        {
            // Integer math: the multiply happens before the divide so a factor below 100 does not
            // truncate to zero early; a side that still truncates to zero is kept at one pixel.
            size = new Size(size.Width * ImageResizeFactor / 100, size.Height * ImageResizeFactor / 100);
            var ratioX = (float)size.Width / srcImage.Width;
            var ratioY = (float)size.Height / srcImage.Height;
            var ratio = Math.Min(ratioX, ratioY);
            // Truncating casts can shrink each side by up to one pixel.
            var newSize = new Rectangle(0, 0, Math.Max(1, (int)(srcImage.Width * ratio)), Math.Max(1, (int)(srcImage.Height * ratio)));
            var bitmap = new Bitmap(newSize.Width, newSize.Height);
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

                graphics.DrawImage(srcImage, newSize);
            }
            return bitmap;
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }

    /// <summary>
    /// uxCheckButton의 UI 설정을 표현합니다.
    /// </summary>
    public class uxCheckButtonViewInfo : CheckButtonViewInfo
    {
        public uxCheckButtonViewInfo(CheckButton owner) : base(owner)
        {

        }

        protected override EditorButtonPainter GetButtonPainter()
        {
            return new uxEditorButtonPainter(LookAndFeel, Owner);
        }
    }

    /// <summary>
    /// 버튼 컨트롤을 그리는 방법을 정의합니다.
    /// </summary>
    public class uxEditorButtonPainter : EditorButtonPainter
    {
        private readonly Items2Panel itemsPanel = new Items2Panel();
        private readonly UxCheckButton button;

        public uxEditorButtonPainter(DevExpress.LookAndFeel.UserLookAndFeel l, object button)
            : base(l.Painter.Button)
        {
            this.button = button as UxCheckButton;
        }

        protected override void DrawContent(ObjectInfoArgs e) 
        {
            EditorButtonObjectInfoArgs info = e as EditorButtonObjectInfoArgs;
            // A checked button always uses the pressed appearance, so the toggle state stays
            // visible whatever the mouse state.
            AppearanceObject app = button.Checked ? info.AppearancePressed : info.Appearance;
            drawContent(info, app);
        }

        private void drawContent(EditorButtonObjectInfoArgs info, AppearanceObject appearance)
        {
            // In the hot state the background and border are not filled here, leaving whatever the
            // skin drew for hover.
            if (info.State != ObjectState.Hot) {
                using (var backBrush = new SolidBrush(appearance.BackColor))
                {
                    info.Cache.FillRectangle(backBrush, info.Bounds);
                }
                var thickness = button.BorderThickness;
                // The pen is centered on the rectangle edge, so the rectangle is inset by half the
                // thickness to keep the whole stroke inside the bounds. Example: thickness 4
                // starts at 2,2.
                using (var borderPen = new Pen(appearance.BorderColor, thickness))
                {
                    info.Cache.DrawRectangle(borderPen, 
                        new Rectangle(thickness / 2, thickness / 2, info.Bounds.Width - thickness + 1, info.Bounds.Height - thickness + 1));
                }
            }

            if (button.Text != null) 
            {
                SizeF textSize = info.Graphics.MeasureString(button.Text, appearance.Font);
                // Text is laid out at its measured size so alignment places the text block itself,
                // not the full button area.
                Point p = getLocation(button.TextAlignment, info.Bounds, new Rectangle(0, 0, (int)textSize.Width, (int)textSize.Height));
                p = new Point(p.X + button.TextOffset.X, p.Y + button.TextOffset.Y);
                using (var foreBrush = new SolidBrush(appearance.ForeColor))
                {
                    DrawCaption(info, info.Button.Caption, appearance.Font,
                        foreBrush, new Rectangle(p.X, p.Y, (int)textSize.Width, (int)textSize.Height), appearance.GetStringFormat());
                }
            }

            // Reads the processed image set in OnPaint through the base property, not the
            // shadowing Image.
            if (((SimpleButton)button).Image != null)
            {
                var image = ((SimpleButton)button).Image;
                Point p = getLocation(button.ImageAlignment, info.Bounds, new Rectangle(0, 0, image.Width, image.Height));
                p = new Point(p.X + button.ImageOffset.X, p.Y + button.ImageOffset.Y);
                DrawKindImage(info, new Rectangle(p.X, p.Y, image.Width, image.Height));
            }
        }

        /// <summary>
        /// 주어진 영역 안에서 콘텐츠가 배치될 시작 위치를 반환합니다.
        /// </summary>
        /// <param name="alignment">콘텐츠를 수평/수직 정렬할 정렬 방식입니다.</param>
        /// <param name="container">콘텐츠가 포함될 전체 영역입니다.</param>
        /// <param name="content">배치될 콘텐츠 영역입니다.</param>
        private Point getLocation(ContentAlignment alignment, Rectangle container, Rectangle content)
        {
            var left = 0;
            // Integer halves are taken separately, so centering can be off by one pixel. Example:
            // container 101, content 20 gives 50 - 10 = 40.
            var center = container.Width / 2 - content.Width / 2;
            var right = container.Width - content.Width;
            var top = 0;
            var middle = container.Height / 2 - content.Height / 2;
            var bottom = container.Height - content.Height;

            switch (alignment)
            {
                case ContentAlignment.BottomCenter:
                    return new Point(center, bottom);
                case ContentAlignment.BottomLeft:
                    return new Point(left, bottom);
                case ContentAlignment.BottomRight:
                    return new Point(right, bottom);
                case ContentAlignment.MiddleCenter:
                    return new Point(center, middle);
                case ContentAlignment.MiddleLeft:
                    return new Point(left, middle);
                case ContentAlignment.MiddleRight:
                    return new Point(right, middle);
                case ContentAlignment.TopCenter:
                    return new Point(center, top);
                case ContentAlignment.TopLeft:
                    return new Point(left, top);
                case ContentAlignment.TopRight:
                    return new Point(right, top);
            }

            // Any other alignment value falls back to the top-left corner.
            return default(Point);
        }
    }
}
