using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules
{
    /// <summary>
    /// A label drawn over another control, which shows through around the text and image.
    /// </summary>
    public class TransparentLabel : LabelControl
    {
        public TransparentLabel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }
    }
}
