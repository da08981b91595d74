/*
 * Holds time-based filter settings: a minimum and maximum time, a start time and a time range.
 */
using System;

namespace EkipConnect.Modules.Tools.ImportExport.SecureDigitalCard
{
    public class FilterByTimeViewModel : ViewModelBase
    {
        public DateTime MinTime { get; set; }

        public DateTime MaxTime { get; set; }

        public DateTime StartTime { get; set; }

        public TimeRange TimeRange { get; set; }
    }
}
