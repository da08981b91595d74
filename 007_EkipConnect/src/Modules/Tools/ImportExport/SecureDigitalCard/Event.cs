/*
 * Plain record of one found event: its name, time and description.
 */
using System;

namespace EkipConnect.Modules.Tools.ImportExport.SecureDigitalCard
{
    public class Event
    {
        public string Name { get; set; }

        public DateTime Timestamp { get; set; }

        public string Description { get; set; }
    }
}
