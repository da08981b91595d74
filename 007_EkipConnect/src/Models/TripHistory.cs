using System;
using System.Collections.ObjectModel;
using System.Globalization;

namespace EkipConnect.Models
{
    /// <summary>
    /// Trips recorded by a device, one per group of its trip history page.
    /// </summary>
    public class TripHistory : DeviceBindableBase
    {
        public TripHistory(Device device)
        {
            ParentDevice = device;
        }

        public ObservableCollection<TripBase> Trips { get; } = new ObservableCollection<TripBase>();
    }

    /// <summary>
    /// One recorded trip: what tripped, when, and the currents at the time.
    /// </summary>
    public class TripBase : DeviceBindableBase
    {
        private int _tripNumber;
        private TripType _tripType;
        private string _tripDate;
        private string _tripTime;
        private double _il1;
        private double _il2;
        private double _il3;
        private double _ine;
        private double _contactWear;
        private int _tripData1;
        private int _tripData2;
        private int _tripData3;

        public int TripNumber { get => _tripNumber; set => SetProperty(ref _tripNumber, value); }
        public TripType TripType { get => _tripType; set => SetProperty(ref _tripType, value); }
        public string TripDate { get => _tripDate; set => SetProperty(ref _tripDate, value); }
        public string TripTime { get => _tripTime; set => SetProperty(ref _tripTime, value); }
        public double IL1 { get => _il1; set => SetProperty(ref _il1, value); }
        public double IL2 { get => _il2; set => SetProperty(ref _il2, value); }
        public double IL3 { get => _il3; set => SetProperty(ref _il3, value); }
        public double INe { get => _ine; set => SetProperty(ref _ine, value); }
        public double ContactWear { get => _contactWear; set => SetProperty(ref _contactWear, value); }
        public int TripData1 { get => _tripData1; set => SetProperty(ref _tripData1, value); }
        public int TripData2 { get => _tripData2; set => SetProperty(ref _tripData2, value); }
        public int TripData3 { get => _tripData3; set => SetProperty(ref _tripData3, value); }

        public DateTime TripDateTime => ToDateTime(TripDate, TripTime);

        /// <summary>
        /// Joins a date and a time as the descriptor's date and time variables display them;
        /// the default date when they do not parse.
        /// </summary>
        internal static DateTime ToDateTime(string date, string time)
        {
            // A date variable shows the day first (dd/MM/yyyy), which the invariant culture reads month first.
            if (DateTime.TryParseExact($"{date} {time}", new[] { "dd/MM/yyyy HH:mm", "dd/MM/yyyy HH:mm:ss", "dd/MM/yyyy HH:mm:ss fff" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out var exact))
                return exact;
            DateTime.TryParse($"{date} {time}", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dateTime);
            return dateTime;
        }
    }
}
