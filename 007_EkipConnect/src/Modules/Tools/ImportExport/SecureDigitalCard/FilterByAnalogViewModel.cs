/*
 * Holds the settings for searching analog signals for events: event type, threshold with
 * hysteresis and hysteresis time, and time windows before and after the event. Search empties the
 * get-only Events list in place.
 */
using EkipConnect.Models.DataViewer;

namespace EkipConnect.Modules.Tools.ImportExport.SecureDigitalCard
{
    public class FilterByAnalogViewModel : ViewModelBase
    {
        public SignalCollection AnalogSignals { get; }

        public AnalogEventType EventType { get; set; }

        public double Threshold { get; set; }

        public double Hysteresis { get; set; }

        public HysteresisTimeRange HysteresisTime { get; set; }

        public TimeRange TimeRangeBeforeEvent { get; set; }

        public TimeRange TimeRangeAfterEvent { get; set; }

        public EventCollection Events { get; } = new EventCollection();

        public void Search()
        {
            Events.Clear();
        }
    }
}
