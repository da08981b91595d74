using System.Drawing;
using System.Windows.Forms;

namespace EkipConnect.Helpers
{
    public static class ScreenHelper
    {
        /// <summary>
        /// Size of the primary screen; empty when there is no screen.
        /// </summary>
        public static Size ScreenSize => Screen.PrimaryScreen?.Bounds.Size ?? Size.Empty;
    }
}
