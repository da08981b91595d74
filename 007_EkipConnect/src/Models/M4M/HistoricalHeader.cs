/*
 * Holds the header values DemandHistory writes one at a time to steer a historical read: Direction
 * and EntryPointer to restart, DateTime to start from a given time, and GetNextEntry set to 1 to
 * advance by one period.
 */
using System;

namespace EkipConnect.Models.M4M
{
    public class HistoricalHeader : DeviceBindableBase
    {
        #region Fields
        private int _getNextEntry;
        private int _entryPointer;
        private DateTime _dateTime;
        private HistoricalDirectionType _direction;
        #endregion

        #region Properties
        public int GetNextEntry
        {
            get { return _getNextEntry; }
            set { SetProperty(ref _getNextEntry, value); }
        }

        public int EntryPointer
        {
            get { return _entryPointer; }
            set { SetProperty(ref _entryPointer, value); }
        }

        public DateTime DateTime
        {
            get { return _dateTime; }
            set { SetProperty(ref _dateTime, value); }
        }

        public HistoricalDirectionType Direction
        {
            get { return _direction; }
            set { SetProperty(ref _direction, value); }
        }
        #endregion
    }
}
