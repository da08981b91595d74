/*
 * Alarm-history tab. It reads the alarm notification history and labels each entry by its related
 * alarm, using a numbered placeholder until the alarm collection has been read. When
 * AlarmsEverRead changes, all rows are rebuilt so they take the new labels.
 */
using EkipConnect.Models;
using EkipConnect.Models.M4M;
using System.Drawing;

namespace EkipConnect.Modules.M4M
{
    public class AlarmsViewModel : NotificationsHistoricalViewModel
    {
        public AlarmsViewModel(M4MBase m4m) : base(m4m)
        {
            // The rebuild uses the already-read history, so labels update without waiting for the
            // next poll.
            m4m.Alarms.PropertyChanged += (s, e) => 
            {
                if (e.PropertyName == "AlarmsEverRead")
                    populateNotifications();
            };
        }

        private AlarmCollection alarmCollection
        {
            get { return _m4m.Alarms; }
        }

        protected override NotificationHistory History
        {
            get { return _m4m.Notifications.Alarms; }
        }

        public override Color Color
        {
            get { return NotificationsColorsConst.AlarmsColor; }
        }

        protected override string GetDescription(NotificationEntry entry)
        {
            // The dictionary lookup maps the entry's notification ID to the alarm it belongs to.
            int index = NotificationDictionary.Instance[entry.ID].RelatedAlarmIndex;

            // Example: index 2 yields the localized alarm word followed by " 2".
            if (!_m4m.Alarms.AlarmsEverRead)
                return string.Format("{0} {1}", Resources.Localization.SharedLocals.Alarm, index);

            // As in the status frame, a missing text falls back to the base description.
            return alarmCollection.GetAlarmDescription(index) ?? base.GetDescription(entry);
        }
    }
}
