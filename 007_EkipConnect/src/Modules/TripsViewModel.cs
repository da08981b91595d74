/*
 * Builds a numbered list of display rows for the valid trips in a trip history. ConfigurePoll asks
 * each trip to poll its validity and then asks the history to poll its properties. The parent
 * device's PollCompleted event then reaches pollCompleted. That handler rebuilds the list only
 * when some trip took part in the poll and the time of the first valid trip has changed.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using System;
using System.Linq;

namespace EkipConnect.Modules
{
    public class TripsViewModel : MonitoringChildViewModel, IPollable
    {
        private readonly ITripHistoryProvider _tripHistoryProvider;
        /// <summary>
        /// Time of the first valid trip at the last rebuild. It starts at default(DateTime), so a
        /// poll that finds no valid trip leaves the list as it is.
        /// </summary>
        private DateTime _firstTime;

        public TripViewModelCollection Trips { get; } = new TripViewModelCollection();


        public TripsViewModel(ITripHistoryProvider tripHistoryProvider)
        {
            this._tripHistoryProvider = tripHistoryProvider;
            _tripHistoryProvider.TripHistory.ParentDevice.PollCompleted += pollCompleted;
        }

        private void pollCompleted(object sender, PollCompletedEventArgs e)
        {
            // Polls that included no trip are ignored.
            if(!_tripHistoryProvider.TripHistory.Trips.Any(x=>x.InPoll))
            {
                return;
            }

            var firstTime = getFirstTripTime();

            // Only the first valid trip's time is compared, so changes limited to later trips do
            // not rebuild the list.
            if (_firstTime != firstTime)
            {
                _firstTime = firstTime;
                populateTrips();
            }
        }

        private DateTime getFirstTripTime()
        {
            var dateTime = _tripHistoryProvider.TripHistory.Trips.FirstOrDefault(x => x.IsValid);

            return dateTime?.TripDateTime ?? default(DateTime);
        }

        private void populateTrips()
        {
            Trips.Clear();

            // Rows are numbered from 1 over valid trips only; valid, invalid, valid gives rows 1
            // and 2.
            var index = 1;
            foreach (var trip in _tripHistoryProvider.TripHistory.Trips.Where(x=>x.IsValid))
            {
                // ContactWear 12.345 becomes "12.35 %".
                var item = new TripViewModel()
                {
                    Index = index,
                    TripType = trip.TripType,
                    TripTime = trip.TripDateTime.ToString("dd MMMM yyyy HH:mm:ss"),
                    IL1 = Formatter.ToEngineer(trip.IL1, "A", 2),
                    IL2 = Formatter.ToEngineer(trip.IL2, "A", 2),
                    IL3 = Formatter.ToEngineer(trip.IL3, "A", 2),

                    ContactWear = $"{trip.ContactWear:F2} %",
                    TripData1 = trip.TripData1,
                    TripData2 = trip.TripData2,
                    TripData3 = trip.TripData3
                };

                Trips.Add(item);

                index++;
            }
        }

        public void ConfigurePoll()
        {
            _tripHistoryProvider.TripHistory.Trips.ToList().ForEach(x => x.PollValidity());

            _tripHistoryProvider.TripHistory.PollProperties(new PollOptions() { PollType = PollType.PollAnyway });
        }   
    }
}
