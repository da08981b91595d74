/*
 * Fixed RGB colors shared by status frames and history tabs.
 */
using System.Drawing;

namespace EkipConnect.Modules.M4M
{
    public static class NotificationsColorsConst
    {
        public static readonly Color AlarmsColor = Color.FromArgb(254, 189, 23);
        public static readonly Color WarningsColor = Color.FromArgb(253, 116, 0);
        public static readonly Color ErrorsColor = Color.FromArgb(240, 47, 64);
    }
}
