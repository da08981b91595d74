/*
 * Tracks the active warning, alarm and trip status bits and the trip history of an Emax2 device,
 * and raises a separate change event for each one that a completed poll alters. ConfigurePoll
 * requests polling of every status bit and of the trip history. When any status bit took part in a
 * finished poll, the PollCompleted handler rebuilds the three active lists and compares each with
 * its stored copy. When any history entry took part, it compares the first valid trip time. Views
 * read the lists and the date-filtered trip history after these events fire.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    public class WarningsViewModel : MonitoringChildViewModel, IPollable
    {
        #region ---------- Events ----------

        public event EventHandler WarningListChanged;
        public event EventHandler AlarmListChanged;
        public event EventHandler TripListChanged;
        public event EventHandler TripHistoryChanged;

        #endregion

        #region ---------- Data Members ----------

        private readonly Emax2 _emax2;
        /// <summary>
        /// These three lists are replaced rather than modified when a poll changes them, so a
        /// reference read earlier keeps its old contents.
        /// </summary>
        private List<StatusBit> _warnings = new List<StatusBit>();
        private List<StatusBit> _alarms = new List<StatusBit>();
        private List<StatusBit> _trips = new List<StatusBit>();
        private DateTime _firstTime;
        /// <summary>
        /// Read only by getFilteredTrips. Setting TripHistoryFilter raises no event, so a caller
        /// has to re-read FilteredTripHistory itself.
        /// </summary>
        private TripFilter _tripHistoryFilter = TripFilter.AllTime;

        #endregion

        #region ---------- Properties ----------
        
        private Status status => _emax2?.Status;

        private TripHistory tripHistory => _emax2?.TripHistory;

        public List<StatusBit> Trips => _trips;

        public List<StatusBit> Warnings => _warnings;

        public List<StatusBit> Alarms => _alarms;

        public List<TripBase> TripHistory
        {
            get
            {
                if (tripHistory == null)
                {
                    return null;
                }

                // Builds a new list of valid trips on every read. It returns null when the device
                // has no trip history.
                return tripHistory.Trips.Where(x => x.IsValid).ToList();
            }
        }
        public List<TripBase> FilteredTripHistory
        {
            get
            {
                if (TripHistory == null)
                {
                    return null;
                }

                return getFilteredTrips();
            }
        }

        public TripFilter TripHistoryFilter
        {
            get => _tripHistoryFilter;
            set => _tripHistoryFilter = value;
        }

        #endregion

        #region ---------- Constructor ----------

        public WarningsViewModel(Emax2 emax2)
        {
            _emax2 = emax2;
            _emax2.PollCompleted += pollCompleted;
        }

        #endregion

        #region ---------- Implementation of IPollable ----------

        public void ConfigurePoll()
        {
            // Both status and tripHistory must be non-null here. Every PollProperties call
            // receives a null options argument.
            status.Bits.ToList().ForEach(x =>
            {
                x.PollProperties(null);
            });

            tripHistory.PollProperties(null);
        }
        #endregion

        #region ---------- Private Methods ----------

        private void pollCompleted(object sender, PollCompletedEventArgs e)
        {
            // The status lists are re-evaluated only when at least one bit was part of the
            // finished poll.
            if (status.Bits.Any(x => x.InPoll))
            {
                // Active means IsOn is true; the same filter is used for alarms and trips below.
                List<StatusBit> warnings = getActiveWarnings();

                // check if warnings list has changed
                if (!listEquals(_warnings, warnings))
                {
                    _warnings = warnings;

                    // Handlers receive null event args. The new list is available through the
                    // Warnings property of the sender.
                    WarningListChanged?.Invoke(this, null);
                }

                List<StatusBit> alarms = getActiveAlarms();

                // listEquals compares as sets, so a reordering of the same bits raises no
                // AlarmListChanged.
                if (!listEquals(_alarms, alarms))
                {
                    _alarms = alarms;

                    AlarmListChanged?.Invoke(this, null);
                }

                List<StatusBit> trips = getActiveTrips();

                // check if trips list has changed
                if (!listEquals(_trips, trips))
                {
                    _trips = trips;

                    TripListChanged?.Invoke(this, null);
                }
            }

            if (tripHistory.Trips.Any(x => x.InPoll))
            {
                DateTime time = getFirstTripTime();

                // Only the first valid trip's timestamp is compared, so history changes that keep
                // that timestamp raise no TripHistoryChanged.
                if (_firstTime != time)
                {
                    _firstTime = time;

                    TripHistoryChanged?.Invoke(this, null);
                }
            }
        }

        private List<StatusBit> getActiveWarnings()
        {
            return status.Warnings.Where(x => x.IsOn).ToList();
        }

        private List<StatusBit> getActiveAlarms()
        {
            return status.Alarms.Where(x => x.IsOn).ToList();
        }

        private List<StatusBit> getActiveTrips()
        {
            return status.Trips.Where(x => x.IsOn).ToList();
        }

        private List<TripBase> getFilteredTrips()
        {
            DateTime minDate;
            
            // Cutoffs are measured from the local clock at the moment of reading. For LastWeek, a
            // trip from eight days ago is dropped and one from six days ago is kept. AllTime falls
            // to the default case and keeps every valid trip.
            switch (_tripHistoryFilter)
            {
                case TripFilter.LastWeek:
                    minDate = DateTime.Now.AddDays(-7);
                    break;
                case TripFilter.LastMonth:
                    minDate = DateTime.Now.AddMonths(-1);
                    break;
                case TripFilter.LastYear:
                    minDate = DateTime.Now.AddYears(-1);
                    break;
                default:
                    minDate = DateTime.MinValue;
                    break;
            }

            // The comparison is inclusive, so a trip stamped exactly at minDate is kept.
            return TripHistory.Where(x => x.TripDateTime >= minDate).ToList();
        }

        private bool listEquals<T>(List<T> list1, List<T> list2)
        {
            // Except acts as a set difference using the elements' default equality, so duplicates
            // and order are ignored: [A, B] and [B, A, A] count as equal.
            List<T> result = list1.Except(list2).ToList();
            List<T> result2 = list2.Except(list1).ToList();

            return !result.Any() && !result2.Any();
        }

        private DateTime getFirstTripTime()
        {
            // TripHistory already holds only valid trips, so this returns the first entry's time,
            // or default(DateTime) when the list is empty.
            TripBase trip = TripHistory.FirstOrDefault(x => x.IsValid);

            if (trip != null)
            {
                return trip.TripDateTime;
            }

            return default(DateTime);
        }

        #endregion
    }
}
