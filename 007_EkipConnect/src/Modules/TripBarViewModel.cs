/*
 * Builds the trip-frequency chart by counting the device's recorded trips per trip type within a
 * time window chosen by TripFilter, producing one TripBar per type. The bars are rebuilt when the
 * filter changes, or after a device poll that covered trip records and moved the first valid
 * trip's time. The same list object is refilled each time, so bound views keep their collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EkipConnect.Helpers;
using EkipConnect.Models;
using DevExpress.Mvvm;

namespace EkipConnect.Modules
{
    public class TripBarViewModel : WarningChildViewModel
    {
        private readonly ITripHistoryProvider _tripHistoryProvider;
        /// <summary>
        /// Starts as DateTime.MinValue, the same value getFirstTripTime returns when no valid trip
        /// exists, so an empty history never triggers a rebuild.
        /// </summary>
        private DateTime _firstTime;
        private TripFilter _tripFilter=TripFilter.AllTime;
        private readonly TripBarCollection _tripBars=new TripBarCollection();

        public TripBarViewModel(ITripHistoryProvider tripHistoryProvider)
        {
            _tripHistoryProvider = tripHistoryProvider;
            _tripHistoryProvider.TripHistory.ParentDevice.PollCompleted+=pollCompleted;
        }
        #region Public Properties
     
        public TripFilter TripFilter
        {
            get { return _tripFilter; }
            set
            {
                if (_tripFilter!=value)
                {
                    _tripFilter = value;
                    onTripFilterChanged();
                }
               
            }
        }

        public TripBarCollection TripBars => _tripBars;

        #endregion
        #region Event Handlers

        private void pollCompleted(object sender, PollCompletedEventArgs e)
        {
            // Ignore polls in which no trip record took part.
            if(!_tripHistoryProvider.TripHistory.Trips.Any(x=>x.InPoll))
                return;
            DateTime firstTime = getFirstTripTime();
            // A cached 10:00 with 12:30 now read gives a rebuild; reading 10:00 again keeps the
            // current bars.
            if (_firstTime != firstTime)
            {
                _firstTime = firstTime;
                populateTrips();
            }
        }

     
        #endregion
        private void onTripFilterChanged()
        {
            populateTrips();
            riseTripFilterChanged();
        }
        private void riseTripFilterChanged()
        {
            OnPropertyChanged(nameof(TripFilter));
        }
        #region Private Methods

        private DateTime getFirstTripTime()
        {
            TripBase trip = _tripHistoryProvider.TripHistory.Trips.FirstOrDefault(x => x.IsValid);
            if (trip != null)
                return trip.TripDateTime;
            return DateTime.MinValue;
        }
        private void populateTrips()
        {
            try
            {
                // Events are muted while clearing and adding so the view sees one reset instead of
                // one event per item; the finally block re-enables them and raises that reset even
                // if building the bars throws.
                _tripBars.RaiseListChangedEvents = false;
                _tripBars.Clear();
                // Three trips of one type and one of another give two bars valued 3 and 1.
                foreach (var x in getFilteredTrips().GroupBy(x => x.TripType))
                {
                    _tripBars.Add(new TripBar()
                    {
                        Argument = x.Key.ToDescription(),
                        Value = x.Count()
                    });
                }

            }
            finally
            {
                _tripBars.RaiseListChangedEvents = true;
                _tripBars.ResetBindings();
            }
        }

        private List<TripBase> getFilteredTrips()
        {
            DateTime minDate;
            // The window ends at DateTime.Now, so LastWeek at noon keeps trips from noon seven
            // days earlier onward. AllTime uses DateTime.MinValue, so no trip is dropped by date.
            switch (_tripFilter)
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

            // Trips of type NotValid are left out of every filter.
            return _tripHistoryProvider.TripHistory.Trips.Where(x => x.TripType != TripType.NotValid
            && x.TripDateTime >= minDate).ToList();
        }

        #endregion
        public void ConfigurePoll()
        {
            _tripHistoryProvider.TripHistory.PollProperties();
        }
    }

    public enum TripFilter
    {
        LastWeek,
        LastMonth,
        LastYear,
        AllTime
    }
}
