/*
 * Plain data holder pairing a notification ID and its description with a related alarm index.
 */
namespace EkipConnect.Models.M4M
{
    public class NotificationItem
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public int RelatedAlarmIndex { get; set; }
    }
}
