/*
 * Settings for one banner. The constructor turns auto-hide on with a Timeout of 3000 unless the
 * caller overrides them.
 */
namespace EkipConnect.Services.Notification
{
    public class NotificationOptions
    {
        public NotificationOptions()
        {
            TimeoutEnabled = true;
            Timeout = 3000;
        }

        public NotificationType NotificationType { get; set; }
        public string Text { get; set; }
        public bool TimeoutEnabled { get; set; }
        public double Timeout { get; set; }
    }

}
