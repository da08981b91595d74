using EkipConnect.Helpers;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// One switching action of the tariff schedule: on days of DayType, at Hour:Minute, the meter
    /// moves to tariff TariffIndex. DayType None marks an unused action.
    /// </summary>
    public class TariffItem : NotifyPropertyChangedBase
    {
        private DayProfileType _dayType;
        private int _hour;
        private int _minute;
        private int _tariffIndex;

        public DayProfileType DayType
        {
            get { return _dayType; }
            set { SetProperty(ref _dayType, value); }
        }

        public int Hour
        {
            get { return _hour; }
            set { SetProperty(ref _hour, value); }
        }

        public int Minute
        {
            get { return _minute; }
            set { SetProperty(ref _minute, value); }
        }

        public int TariffIndex
        {
            get { return _tariffIndex; }
            set { SetProperty(ref _tariffIndex, value); }
        }
    }
}
