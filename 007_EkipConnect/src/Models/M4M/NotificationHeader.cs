/*
 * Holds the cursor fields written to scroll the notification history: the next-entry trigger, the
 * start position and the direction.
 */
namespace EkipConnect.Models.M4M
{
    public class NotificationHeader : DeviceBindableBase
    {
        public int GetNextEntry { get; set; }
        public int EntryPointer { get; set; }
        public HistoricalDirectionType Direction { get; set; }
    }
}
