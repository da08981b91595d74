/*
 * Holds the settings for searching digital signals for events: event type and the time windows
 * before and after it. Search empties Events in place.
 */
using EkipConnect.Models.DataViewer;

namespace EkipConnect.Modules.Tools.ImportExport.SecureDigitalCard
{
    public class FilterByDigitalViewModel : ViewModelBase
    {
        public SignalCollection DigitalSignals { get; }

        public DigitalEventType EventType { get; set; }

        public TimeRange TimeRangeBeforeEvent { get; set; }

        public TimeRange TimeRangeAfterEvent { get; set; }

        public EventCollection Events { get; } = new EventCollection();

        public void Search()
        {
            Events.Clear();
        }
    }
}
