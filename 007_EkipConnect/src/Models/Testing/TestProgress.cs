/*
 * Plain data record of one test progress update: id, timestamp, integer progress, info type, text
 * and details, with no validation or change notification.
 */
using System;

namespace EkipConnect.Models.Testing
{
    public class TestProgress
    {
        public string Id { get; set; }
        public DateTime Timestamp { get; set; }
        public int Progress { get; set; }
        public TestInfoType InfoType { get; set; }  // Tipo de la info procesada
        public string Text { get; set; }
        public string Details { get; set; }
    }
}
