/*
 * Base for the alarm, warning and error history tabs. A poll function reads the subclass's
 * NotificationHistory with progress reporting. After each successful read, the first valid entry's
 * timestamp and the count of valid entries are compared with the previous snapshot. If either
 * differs, every row is rebuilt; otherwise only durations are refreshed in place. Nothing is read
 * until ConfigurePoll registers the function with the device's poll manager. Subclasses supply
 * History and Color and may override GetDescription.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.M4M;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace EkipConnect.Modules.M4M
{
    public abstract class NotificationsHistoricalViewModel : MonitoringChildViewModel, IPollable
    {
        protected M4MBase _m4m;
        private PollFunction readNotifications;
        /// <summary>
        /// Snapshot of the last seen state, starting at default DateTime and 0. An empty history on
        /// the first read therefore matches and triggers no rebuild; the rows are already empty.
        /// </summary>
        private DateTime _firstTime;
        private int _count;
        private int _progress;
        /// <summary>
        /// Stays true until the first successful read, so a progress bar shows during the initial
        /// load.
        /// </summary>
        private bool _progressVisible = true;

        public NotificationViewModelCollection Notifications { get; } = new NotificationViewModelCollection();

        protected NotificationsHistoricalViewModel(M4MBase m4m) 
        {
            _m4m = m4m;
            // The poll lambda reads History only when it runs, so calling the abstract member's
            // override from here is deferred until after construction.
            initPollFunctions();
        }

        protected abstract NotificationHistory History { get; }
        public abstract Color Color { get; }

        public int Progress
        {
            get
            {
                return _progress;
            }
            set
            {
                SetProperty(ref _progress, value);
            }
        }

        public bool ProgressVisible
        {
            get
            {
                return _progressVisible;
            }
            set
            {
                SetProperty(ref _progressVisible, value);
            }
        }

        private void readHistoryCompleted()
        {
            var firstTime = getFirstNotificationTime();
            var count = History.Where(e => e.Valid).Count();

            // Example: the previous snapshot held 5 entries starting at 10:00. A read with 6
            // entries causes a rebuild, while 5 entries still starting at 10:00 only refresh
            // durations.
            if (firstTime != _firstTime || count != _count)
            {
                _firstTime = firstTime;
                _count = count;
                populateNotifications();
            }
            else
            {
                updateDurations();
            }
        }

        private DateTime getFirstNotificationTime()
        {
            // Takes the first valid entry in History's own order and returns default DateTime when
            // there is none.
            var firstNotification = History.FirstOrDefault(e => e.Valid);

            if (firstNotification != null)
                return firstNotification.TimeStamp;

            return default(DateTime);
        }

        protected void populateNotifications()
        {
            try
            {
                // With events suspended, clearing and adding rows produce one reset for bound
                // views instead of one event per row. The finally block re-enables events and
                // resets even after a failure.
                Notifications.RaiseListChangedEvents = false;
                Notifications.Clear();

                // Index is the 1-based position among valid entries only, so skipped invalid
                // entries leave no gaps.
                int index = 1;

                foreach (var entry in History.Where(e => e.Valid))
                {
                    // Date and time use fixed day/month/year and 24-hour formats. Duration is the
                    // raw value followed by " s".
                    var viewModel = new NotificationViewModel()
                    {
                        Index = index,
                        Description = GetDescription(entry),
                        Category = entry.Category.ToDescription(),
                        Color = Color,
                        Date = entry.TimeStamp.ToString("dd/MM/yyyy"),
                        Time = entry.TimeStamp.ToString("HH:mm:ss"),
                        Duration = entry.Duration.ToString() + " s"
                    };

                    Notifications.Add(viewModel);
                    index++;
                }
            }
            catch
            {
                // -1 can never equal a real count, so the next successful read rebuilds again.
                // Rows added before the failure stay in the list.
                _count = -1;
            }
            finally
            {
                Notifications.RaiseListChangedEvents = true;
                Notifications.ResetBindings();
            }

        }

        /// <summary>
        /// The default text is the dictionary description for the entry's ID, and subclasses can
        /// replace it.
        /// </summary>
        protected virtual string GetDescription(NotificationEntry entry)
        {
            return NotificationDictionary.Instance[entry.ID].Description;
        }

        private void updateDurations()
        {
            // The valid entries are materialized once so they can be indexed by position.
            var validEntries = History.Where(e => e.Valid).ToList();
            int position = 0;

            foreach (var item in Notifications)
            {
                // Rows hold only valid entries, in order, so row position is matched against the
                // valid entries.
                if (position >= validEntries.Count)
                    break;

                // The Duration setter raises a change only for this property, so bound cells
                // refresh without a list reset.
                item.Duration = validEntries[position++].Duration.ToString() + " s";
            }
        }

        private void initPollFunctions()
        {
            // Progress<T> captures the synchronization context current at construction and raises
            // this callback there, not on the polling thread.
            var progress = new Progress<ProgressInfo>(x => 
            { 
                Progress = x.Progress; 
            });

            readNotifications = new PollFunction(token => History.ReadHistory(progress, token));

            // A failed read (Result false) leaves the rows, snapshot and progress bar unchanged.
            readNotifications.PollFunctionCompleted += (s, e) => 
            {
                if (e.Result)
                {
                    readHistoryCompleted();
                    ProgressVisible = false;
                }
            };
        }

        /// <summary>
        /// Each call appends the same poll function instance to the poll manager's list.
        /// </summary>
        public virtual void ConfigurePoll()
        {
            _m4m.ModbusMap.PollManager.PollFunctions.Add(readNotifications);
        }
    }
}
