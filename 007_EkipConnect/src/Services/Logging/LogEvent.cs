/*
 * One buffered log entry. Log sets every field except TriggerOn.
 */
using System;

namespace EkipConnect.Services.Logging
{
    public class LogEvent
    {
        public DateTime Timestamp { get; set; }
        public LogLevel Level { get; set; }
        public LogSender Sender { get; set; }
        public string Message { get; set; }
        public bool TriggerOn { get; set; }
    }
}
