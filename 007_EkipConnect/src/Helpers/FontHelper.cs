/*
 * Sets a font on a WinForms control. When the control is a DevExpress ImageComboBoxEdit, it also
 * sets the font on the appearance of its drop-down list.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace EkipConnect.Helpers
{
    public static class FontHelper
    {
        static void applyFont(ImageComboBoxEdit ctrl, Font font)
        {
            ctrl.Properties.AppearanceDropDown.Font = font;
        }

        public static void ApplyFont(this Control ctrl, Font font)
        {
            ctrl.Font = font;

            if (ctrl is ImageComboBoxEdit)
                applyFont(ctrl as ImageComboBoxEdit, font);
        }
    }
}
