using System.Drawing;
using System.Windows.Forms;

namespace CommonControls
{
    /// <summary>
    /// Small flat button of the diagram title bars (zoom in, zoom out, fit); it shows its Text
    /// in white on the dark bar and takes no focus, so the diagram keeps the keyboard.
    /// </summary>
    public class ZoomButton : Button
    {
        public ZoomButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderColor = Color.FromArgb(0x60, 0x60, 0x60);
            BackColor = Color.Black;
            ForeColor = Color.White;
            SetStyle(ControlStyles.Selectable, false);
        }
    }
}
