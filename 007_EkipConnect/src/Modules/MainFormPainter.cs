/*
 * Custom DevExpress form painter that draws the caption area itself. It fills the caption with the
 * current theme's background colour, then paints a dark strip whose width comes from the
 * MainForm's BlackBarWidth. Last, it draws a blue border along the left, top and right edges.
 * Caption text, icon and the PaintEventArgs background overload are left empty, so the base
 * painter draws none of them.
 */
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Paint;
using DevExpress.Skins.XtraForm;
using System.Drawing;

namespace EkipConnect.Modules
{
    public class MainFormPainter : FormPainter
    {
        /// <summary>
        /// Set only by the XtraForm constructor, and only when the owner really is a MainForm;
        /// otherwise it stays null.
        /// </summary>
        private readonly MainForm _form;

        public MainFormPainter(Control owner, ISkinProvider provider) : base(owner, provider)
        {

        }

        public MainFormPainter(XtraForm owner, UserLookAndFeel provider) : base(owner, provider)
        {
            _form = owner as MainForm;
        }

        protected override void DrawBackground(GraphicsCache cache)
        {
            // Half the width difference between form and client is one side frame. For example,
            // 816 and 800 give 8, so the strip lines up with the client area.
            int initialOffset = (FormBounds.Width - ClientBounds.Width) / 2;
            int blackBarWidth = _form.BlackBarWidth + initialOffset;

            Color backColor = ThemeManager.Theme.SkinBackColor;
            using (SolidBrush backBrush = new SolidBrush(backColor))
                cache.FillRectangle(backBrush, CaptionBounds);

            // Drawn after the full caption fill so the dark strip overlays its left part.
            using (SolidBrush darkBrush = new SolidBrush(Color.FromArgb(36,36,36)))
                cache.FillRectangle(darkBrush, new Rectangle(0, 0, blackBarWidth, CaptionBounds.Height));
            Color borderColor = Color.FromArgb(1, 115, 199);
            using (Pen borderPen = new Pen(borderColor))
            {
                // Left, top and right edges only; the caption's bottom edge gets no border line.
                cache.Graphics.DrawLine(borderPen, new Point(0, CaptionBounds.Height-1), new Point(0, 0));
                cache.Graphics.DrawLine(borderPen, new Point(0, 0), new Point(CaptionBounds.Width-1, 0));
                cache.Graphics.DrawLine(borderPen, new Point(CaptionBounds.Width-1, 0), new Point(CaptionBounds.Width-1, CaptionBounds.Height-1));
            }
        }

        public override void DrawBackground(PaintEventArgs e)
        {
        }

        protected override void DrawText(GraphicsCache cache) { }
        public override void DrawIcon(GraphicsCache cache) { }
    }
}
