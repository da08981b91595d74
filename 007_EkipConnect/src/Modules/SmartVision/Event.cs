/*
 * Holds one log entry: when it happened, its text and an optional image.
 */
using System;
using System.Drawing;

namespace EkipConnect.Modules.SmartVision
{
    public class Event
    {
        public DateTime Timestamp { get; set; }
        public string Description { get; set; }
        public Image Image { get; set; }
    }
}
