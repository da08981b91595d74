/*
 * Four bindable values for load profile access, each set through SetProperty so bound views see
 * changes: a next-entry value, a channel pointer, a date and time, and a historical direction.
 */
using System;

namespace EkipConnect.Models.M4M
{
    public class LoadProfileHeader : DeviceBindableBase
    {
        private int _getNextEntry;
        private int _channelPointer;
        private DateTime _dateTime;
        private HistoricalDirectionType _direction;

        public int GetNextEntry { get => _getNextEntry; set => SetProperty(ref _getNextEntry, value); }
        public int ChannelPointer { get => _channelPointer; set => SetProperty(ref _channelPointer, value); }
        public DateTime DateTime { get => _dateTime; set => SetProperty(ref _dateTime, value); }
        public HistoricalDirectionType Direction { get => _direction; set => SetProperty(ref _direction, value); }
    }
}
