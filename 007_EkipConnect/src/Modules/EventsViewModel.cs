/*
 * Builds a numbered list of display rows from a device event log and rebuilds it after polls of
 * the log's parent device complete. ConfigurePoll asks every logged event to poll its validity and
 * properties. When the device reports a finished poll, the handler compares the timestamp of the
 * first event with a nonzero code against the last one seen. It repopulates Events only if that
 * timestamp changed.
 */
using System;
using System.Linq;
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    public class EventsViewModel : MonitoringChildViewModel, IPollable
    {
        #region ---------- Data Members ----------

        private readonly IEventLogProvider _eventLogProvider;
        /// <summary>
        /// Timestamp of the first nonzero-code event at the last rebuild. It starts at
        /// default(DateTime), so an empty log, or one holding only zero codes, never triggers a
        /// rebuild.
        /// </summary>
        private DateTime _firstTime;

        #endregion

        #region ---------- Properties ----------

        public EventViewModelCollection Events { get; } = new EventViewModelCollection();

        #endregion

        #region ---------- Constructors ----------

        public EventsViewModel(IEventLogProvider eventLogProvider)
        {
            _eventLogProvider = eventLogProvider;
            // The handler runs for every poll of the parent device, not only event-log polls,
            // which is why pollCompleted first checks InPoll.
            _eventLogProvider.EventLog.ParentDevice.PollCompleted += pollCompleted;
        }

        #endregion

        #region ---------- Implementation of IPollable ----------

        public void ConfigurePoll()
        {
            foreach (DeviceEvent deviceEvent in _eventLogProvider.EventLog.Events)
            {
                deviceEvent.PollValidity();
                deviceEvent.PollProperties(new PollOptions
                {
                    PollType = PollType.PollAnyway
                });
            }
        }

        #endregion

        #region ---------- Private Methods ----------

        private void pollCompleted(object sender, PollCompletedEventArgs e)
        {
            // Ignores completed polls in which none of the log's events took part.
            if (!_eventLogProvider.EventLog.Events.Any(x => x.InPoll))
            {
                return;
            }

            DateTime time = getFirstEventTime();

            // Changes are detected only through the first event's time. If the log changes but its
            // first nonzero-code entry keeps the same timestamp, the list is not rebuilt.
            if (_firstTime != time)
            {
                _firstTime = time;

                populateEvents();
            }
        }

        private DateTime getFirstEventTime()
        {
            DeviceEvent deviceEvent = _eventLogProvider.EventLog.Events.FirstOrDefault(x => x.EventCode != 0);

            if (deviceEvent != null)
            {
                return deviceEvent.EventDateTime;
            }

            return default(DateTime);
        }


        private void populateEvents()
        {
            Events.Clear();
            // Only valid events are counted, so rows are numbered 1, 2, 3 with no gaps even when
            // invalid entries sit between them.
            int i = 1;

            foreach (DeviceEvent deviceEvent in _eventLogProvider.EventLog.Events.Where(x => x.IsValid))
            {
                EventViewModel eventViewModel = new EventViewModel
                {
                    Index = i,
                    Date = deviceEvent.EventDateTime.ToString("dd MMMM yyyy"),
                    Time = deviceEvent.EventDateTime.ToString("HH:mm:ss fff")
                };

                // Looked up by code. When no EventInfo matches, Description stays null and
                // Category keeps the default EventKind value.
                EventInfo eventInfo =
                    _eventLogProvider.EventLog.EventInfos.FirstOrDefault(x => x.EventCode == deviceEvent.EventCode);

                if (eventInfo != null)
                {
                    eventViewModel.Description = eventInfo.Description;
                    eventViewModel.Category = eventInfo.EventKind;
                }

                Events.Add(eventViewModel);

                i++;
            }
        }

        #endregion
    }

    public class EventViewModel
    {
        #region ---------- Properties ----------

        public int Index { get; set; }
        public string Description { get; set; }
        public EventKind Category { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }

        #endregion
    }
}
