/*
 * Error-history tab: supplies the device's error history and the error color, while reading,
 * polling and rows come from the base.
 */
using System.Drawing;

namespace EkipConnect.Modules.M4M
{
    public class ErrorsViewModel : NotificationsHistoricalViewModel
    {
        public ErrorsViewModel(Models.M4M.M4MBase m4m) : base(m4m)
        {
        }

        protected override Models.M4M.NotificationHistory History
        {
            get { return _m4m.Notifications.Errors; }
        }

        public override System.Drawing.Color Color
        {
            get { return NotificationsColorsConst.ErrorsColor; }
        }
    }
}
