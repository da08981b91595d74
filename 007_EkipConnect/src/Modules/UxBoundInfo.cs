/*
 * Bundles a piece of text with its visibility, font and colour. It starts hidden, in a 10-pixel
 * regular font and a dark grey of RGB 64, 64, 64, with Text left null.
 */
using System.Drawing;

namespace EkipConnect.Modules
{
    public class UxBoundInfo
    {
        public UxBoundInfo()
        {
            Visible = false;
            Font = new Font("Helvetica Neue eText Pro Light", 10, FontStyle.Regular, GraphicsUnit.Pixel);
            Color = Color.FromArgb(64, 64, 64);
        }

        public bool Visible { get; set; }
        public string Text { get; set; }
        public Font Font { get; set; }
        public Color Color { get; set; }


    }
}
