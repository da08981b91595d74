/*
 * Warning-history tab: supplies the device's warning history and the warning color, while reading,
 * polling and rows come from the base.
 */
using System.Drawing;

namespace EkipConnect.Modules.M4M
{
    public class WarningsViewModel : NotificationsHistoricalViewModel
    {
        public WarningsViewModel(Models.M4M.M4MBase m4m) : base(m4m)
        {
        }

        protected override Models.M4M.NotificationHistory History
        {
            get { return _m4m.Notifications.Warnings; }
        }

        public override System.Drawing.Color Color
        {
            get { return NotificationsColorsConst.WarningsColor; }
        }
    }
}
