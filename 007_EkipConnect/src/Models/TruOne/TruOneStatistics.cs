/*
 * Holds counters and durations about a device's operation: contact wear, operation and transfer
 * counts, transfer time, days energized, time on each source and the last generator start. Each
 * property stores through the inherited SetProperty with no checks, so values are whatever the
 * caller assigns.
 */
using System;

namespace EkipConnect.Models.TruOne
{
    public class TruOneStatistics : DeviceBindableBase
    {
        /// <summary>
        /// A double, unlike the other numeric statistics, which are ints.
        /// </summary>
        private double _contactWear;

        public double ContactWear
        {
            get { return _contactWear; }
            set { SetProperty(ref _contactWear, value); }
        }

        private int _numberOfOperations;

        public int NumberOfOperations
        {
            get { return _numberOfOperations; }
            set { SetProperty(ref _numberOfOperations, value); }
        }

        private int _loadTransfers;

        public int LoadTransfers
        {
            get { return _loadTransfers; }
            set { SetProperty(ref _loadTransfers, value); }
        }

        private int _sourceFailTransfers;

        public int SourceFailTransfers
        {
            get { return _sourceFailTransfers; }
            set { SetProperty(ref _sourceFailTransfers, value); }
        }

        private int _transferTime;

        public int TransferTime
        {
            get { return _transferTime; }
            set { SetProperty(ref _transferTime, value); }
        }

        private int _daysEnergized;

        public int DaysEnergized
        {
            get { return _daysEnergized; }
            set { SetProperty(ref _daysEnergized, value); }
        }

        /// <summary>
        /// Kept apart from TotalTimeOnSource1, whose getter returns its stored value whatever this
        /// flag holds, so any use of the total that depends on availability has to test this flag
        /// separately; source 2 has the same pair.
        /// </summary>
        private bool _timeSource1Available;

        public bool TimeSource1Available
        {
            get { return _timeSource1Available; }
            set { SetProperty(ref _timeSource1Available, value); }
        }

        private int _totalTimeOnSource1;

        public int TotalTimeOnSource1
        {
            get { return _totalTimeOnSource1; }
            set { SetProperty(ref _totalTimeOnSource1, value); }
        }

        private bool _timeSource2Available;

        public bool TimeSource2Available
        {
            get { return _timeSource2Available; }
            set { SetProperty(ref _timeSource2Available, value); }
        }

        private int _totalTimeOnSource2;

        public int TotalTimeOnSource2
        {
            get { return _totalTimeOnSource2; }
            set { SetProperty(ref _totalTimeOnSource2, value); }
        }

        /// <summary>
        /// Holds default(DateTime) until assigned.
        /// </summary>
        private DateTime _lastGeneratorStart;

        public DateTime LastGeneratorStart
        {
            get { return _lastGeneratorStart; }
            set { SetProperty(ref _lastGeneratorStart, value); }
        }
    }
}
