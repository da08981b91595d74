/*
 * Fills a list of at most six widget entries from a device event log, in the log's own order,
 * optionally limited to chosen event kinds.
 */
using System.Collections.Generic;
using System.Linq;
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    public class WidgetEventTabViewModel : ViewModelBase
    {
        private const int NUM_EVENTS = 6;

        private readonly IEventLogProvider _eventLogProvider;
        private readonly WidgetEventCollection _widgetEvents = new WidgetEventCollection();
        private readonly EventKindCollection _allowEventKinds = new EventKindCollection();

        /// <summary>
        /// Passing no kinds, or an explicit null array, leaves the filter empty, which RefreshData
        /// treats as allowing every kind.
        /// </summary>
        public WidgetEventTabViewModel(IEventLogProvider eventLogProvider, params EventKind[] allowEventKinds)
        {
            _eventLogProvider = eventLogProvider;
            if (allowEventKinds != null)
                _allowEventKinds.AddRange(allowEventKinds);
        }

        public string Caption { get; set; }

        public WidgetEventCollection WidgetEvents { get { return _widgetEvents; }}

        /// <summary>
        /// Rebuilds the list from scratch. Each event is matched to the first info with the same
        /// code, events without info are skipped, and dates are formatted as day.month.year with
        /// 24-hour time.
        /// </summary>
        public void RefreshData()
        {
            _widgetEvents.Clear();
            foreach (var deviceEvent in _eventLogProvider.EventLog.Events)
            {
                var eventInfo = _eventLogProvider.EventLog.EventInfos.FirstOrDefault(x => x.EventCode == deviceEvent.EventCode);
                if (eventInfo != null)
                {
                    if (!_allowEventKinds.Any() || _allowEventKinds.Contains(eventInfo.EventKind))
                    {
                        _widgetEvents.Add(new WidgetEvent()
                        {
                            EventKind = eventInfo.EventKind,
                            Description = eventInfo.Description,
                            DateTime = deviceEvent.EventDateTime.ToString("dd.MM.yyyy HH:mm:ss")
                        });
                    }
                }
                // Checked after every event, including skipped ones; for example, with ten logged
                // events of which two lack info, the loop ends as soon as the sixth entry is
                // added.
                if (_widgetEvents.Count == NUM_EVENTS)
                    break;
            }
        }
    }
}
