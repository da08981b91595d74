/*
 * One row of a notification history table. Only Duration raises change notification, because
 * existing rows have just that value rewritten on polls that find no new entries.
 */
using EkipConnect.Helpers;
using System.Drawing;

namespace EkipConnect.Modules.M4M
{
    public class NotificationViewModel : NotifyPropertyChangedBase
    {
        private string _duration;

        public int Index { get; set; }
        public string Description { get; set; }
        public string Category { get; set; }
        public Color Color { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }

        public string Duration
        {
            get
            {
                return _duration;
            }
            set
            {
                SetProperty(ref _duration, value);
            }
        }
    }
}
