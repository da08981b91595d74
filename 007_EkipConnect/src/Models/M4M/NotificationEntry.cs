/*
 * Holds one notification record with its time, category, ID, duration and validity flag. CopyTo
 * copies all five values to another entry. Clear resets them to MinValue, zero and false, and
 * NotificationHistory uses it to blank its store before each read.
 */
using System;

namespace EkipConnect.Models.M4M
{
    public class NotificationEntry : DeviceBindableBase
    {
        public DateTime TimeStamp { get; set; }
        public NotificationCategory Category { get; set; }
        public int ID { get; set; }
        public int Duration { get; set; }
        public bool Valid { get; set; }

        public void CopyTo(NotificationEntry destination)
        {
            destination.TimeStamp = TimeStamp;
            destination.Category = Category;
            destination.ID = ID;
            destination.Duration = Duration;
            destination.Valid = Valid;
        }

        public void Clear()
        {
            TimeStamp = DateTime.MinValue;
            Category = 0;
            ID = 0;
            Duration = 0;
            Valid = false;
        }
    }
}
