/*
 * Hosts a HelpView in a themed window whose popout button is hidden, with custom caption painting.
 * ViewModel and PageAddress forward to that hosted view, which initView creates in the constructor
 * after InitializeComponent, so both can be used as soon as the form exists. PopoutFormPainter
 * replaces the skin's border painter: it fills the caption dark, outlines its left, top and right
 * edges, and centers the caption text in white.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Skins.XtraForm;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using CefSharp;
using DevExpress.Utils;
using EkipConnect.Attributes;

namespace EkipConnect.Modules
{
    public class PopoutForm : ThemedForm
    {
        private HelpView helpView;
        private System.ComponentModel.IContainer components;

        public PopoutForm()
        {
            InitializeComponent();

            initView();
        }

        public HelpViewModel ViewModel
        {
            get => helpView.ViewModel;
            set => helpView.ViewModel = value;
        }

        public string PageAddress
        {
            get => helpView.PageAddress;
            set => helpView.PageAddress = value;
        }

        private void initView()
        {
            // Hiding the button stops the pop-out from offering another pop-out.
            helpView = new HelpView { Dock = DockStyle.Fill, ShowPopoutButton = false };
            Controls.Add(helpView);
        }

        protected override FormPainter CreateFormBorderPainter()
        {
            // Installs the custom painter used for the caption and border.
            return new PopoutFormPainter(this, LookAndFeel);
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; helpView is a child in Controls and
            // goes with base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Font-based autoscaling, a fixed starting client size, no icon, and the caption text the
        /// painter draws.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(12f, 25f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1966, 1347);
            IconOptions.ShowIcon = false;
            Name = "HelpForm";
            Text = "Ekip Connect - Help";
            ResumeLayout(false);
        }
    }

    public class PopoutFormPainter : FormPainter
    {
        private readonly PopoutForm _form;

        /// <summary>
        /// Static, so a single pixel-sized font is shared by every painter instance.
        /// </summary>
        private static readonly Font captionFont = new Font("Helvetica Neue eText Pro Light", 10f, FontStyle.Regular, GraphicsUnit.Pixel);

        /// <summary>
        /// This overload leaves _form null; the other sets it only when the owner is a PopoutForm.
        /// </summary>
        public PopoutFormPainter(Control owner, ISkinProvider provider) : base(owner, provider)
        {
        }

        public PopoutFormPainter(XtraForm owner, UserLookAndFeel provider) : base(owner, provider)
        {
            _form = owner as PopoutForm;
        }

        protected override void DrawBackground(GraphicsCache cache)
        {
            // Treats the horizontal frame as split evenly: a form 1000 wide with a 984 wide client
            // gives 8 pixels per side.
            int edgeWidth = (FormBounds.Width - ClientBounds.Width) / 2;
            var captionBackgroundColor = Color.FromArgb(40, 40, 40);
            cache.FillRectangle(cache.GetSolidBrush(captionBackgroundColor), CaptionBounds);
            // Paints the leftmost edgeWidth columns of the caption darker than the rest of it.
            cache.FillRectangle(cache.GetSolidBrush(Color.FromArgb(36, 36, 36)), new Rectangle(0, 0, edgeWidth, CaptionBounds.Height)); // dark edges
            var borderLight = Color.FromArgb(1, 115, 199);
            // The outline covers the left, top and right edges only, leaving the bottom open where
            // the caption meets the client area.
            cache.Graphics.DrawLine(cache.GetPen(borderLight), new Point(0, CaptionBounds.Height - 1), new Point(0, 0));
            cache.Graphics.DrawLine(cache.GetPen(borderLight), new Point(0, 0), new Point(CaptionBounds.Width - 1, 0));
            cache.Graphics.DrawLine(cache.GetPen(borderLight), new Point(CaptionBounds.Width - 1, 0), new Point(CaptionBounds.Width - 1, CaptionBounds.Height - 1));
        }

        protected override void DrawText(GraphicsCache cache)
        {
            string text = Text;
            // Nothing is drawn for null or empty text or when there is no room for it.
            if ((text == null) || (text.Length == 0) || TextBounds.IsEmpty) return;

            // Starts from the default appearance, then sets the font, ellipsis trimming and
            // horizontal centering.
            AppearanceObject appear = new AppearanceObject(GetDefaultAppearance());
            appear.Font = captionFont;
            appear.TextOptions.Trimming = Trimming.EllipsisCharacter;
            appear.TextOptions.HAlignment = HorzAlignment.Center;
            if (AllowHtmlDraw)
            {
                // The HTML path draws with this appearance and skips the white brush below.
                DrawHtmlText(cache, appear);
            }
            else
            {
                // Vertically centers a rectangle as wide as TextBounds and as tall as the measured
                // text: bounds 30 high with text 12 high gives a top offset of 9.
                Rectangle r = RectangleHelper.GetCenterBounds(TextBounds, new Size(TextBounds.Width, CalcTextHeight(cache, appear)));
                DrawTextShadow(cache, appear, r);
                Brush textBrush = cache.GetSolidBrush(Color.White);
                cache.DrawString(text, appear.Font, textBrush, r, appear.GetStringFormat());
            }
        }
    }
}
