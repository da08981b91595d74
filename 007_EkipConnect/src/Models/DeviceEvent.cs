using System;

namespace EkipConnect.Models
{
    /// <summary>
    /// One entry of a device's event log: the event code and when it happened.
    /// </summary>
    public class DeviceEvent : DeviceBindableBase
    {
        private int _eventCode;
        private string _eventDate;
        private string _eventTime;

        public int EventCode
        {
            get => _eventCode;
            set => SetProperty(ref _eventCode, value);
        }

        public string EventDate
        {
            get => _eventDate;
            set => SetProperty(ref _eventDate, value);
        }

        public string EventTime
        {
            get => _eventTime;
            set => SetProperty(ref _eventTime, value);
        }

        public DateTime EventDateTime => TripBase.ToDateTime(EventDate, EventTime);
    }
}
