/*
 * Groups three separate NotificationHistory instances, for alarms, warnings and errors, each built
 * for the same M4MBase device.
 */
namespace EkipConnect.Models.M4M
{
    public class Notifications
    {
        public Notifications(M4MBase m4m)
        {
            Alarms = new NotificationHistory(m4m);
            Warnings = new NotificationHistory(m4m);
            Errors = new NotificationHistory(m4m);
        }

        public NotificationHistory Alarms { get; }
        public NotificationHistory Warnings { get; }
        public NotificationHistory Errors { get; }
    }
}
