/*
 * A block of 15 load profile entries whose set of entries is fixed: the constructor creates every
 * entry once, and callers reach them by index or enumeration and change their fields in place.
 * Each entry holds one recorded value with its OBIS code, scaler, data type, interval, timestamp
 * and status. The entry also turns the raw 64-bit value into a scaled double.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Models.M4M
{
    public class LoadProfileDataBlock : DeviceBindableBase, IEnumerable<LoadProfileEntry>
    {
        /// <summary>
        /// Fixed entry count; the indexer accepts positions 0 to 14.
        /// </summary>
        public const int MAX_ENTRY_IN_BLOCK = 15;

        public LoadProfileDataBlock()
        {
            _block.Clear();
            _block.AddRange(Enumerable.Range(0, MAX_ENTRY_IN_BLOCK).Select(i => new LoadProfileEntry()));
        }

        private readonly List<LoadProfileEntry> _block = new List<LoadProfileEntry>();

        /// <summary>
        /// Read-only indexer, so callers update an entry's properties rather than replace the
        /// entry.
        /// </summary>
        public LoadProfileEntry this[int index] => _block[index];

        public IEnumerator<LoadProfileEntry> GetEnumerator()
        {
            return _block.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _block.GetEnumerator();
        }
    }

    public class LoadProfileEntry : DeviceBindableBase
    {
        private string _obisCode = ObisConst.OBIS_CODE_NONE;
        private short _scaler = 1;
        private int _interval;
        private HistoricalDataType _dataType = HistoricalDataType.UInt64;
        private DateTime _timestamp = DateTime.MinValue;
        /// <summary>
        /// A new entry starts Invalid with a MinValue timestamp, so Valid is false until both are
        /// set.
        /// </summary>
        private LoadProfileDataStatus _status = LoadProfileDataStatus.Invalid;
        private ulong _rawValue;

        public string ObisCode { get => _obisCode; set => SetProperty(ref _obisCode, value); }
        public short Scaler { get => _scaler; set => SetProperty(ref _scaler, value); }
        public int Interval { get => _interval; set => SetProperty(ref _interval, value); }
        public HistoricalDataType DataType { get => _dataType; set => SetProperty(ref _dataType, value); }
        public DateTime Timestamp { get => _timestamp; set => SetProperty(ref _timestamp, value); }
        public LoadProfileDataStatus Status { get => _status; set => SetProperty(ref _status, value); }
        public ulong RawValue { get => _rawValue; set => SetProperty(ref _rawValue, value); }

        /// <summary>
        /// Scales RawValue by ten to the power of Scaler; raw 12345 with scaler -2 gives 123.45.
        /// UInt64 treats the bits as unsigned, while Int64 casts them to long, so a raw value with
        /// the top bit set becomes negative. Any other data type gives 0.
        /// </summary>
        public double Value
        {
            get
            {
                switch (DataType)
                {
                    case HistoricalDataType.UInt64:
                        {
                            return RawValue * Math.Pow(10, Scaler);
                        }
                    case HistoricalDataType.Int64:
                        {
                            return (long)RawValue * Math.Pow(10, Scaler);
                        }
                    default: break;
                }
                return 0;
            }
        }
        /// <summary>
        /// Requires both a status other than Invalid and a set timestamp; a new or cleared entry
        /// fails both checks.
        /// </summary>
        public bool Valid => Status != LoadProfileDataStatus.Invalid && Timestamp != DateTime.MinValue;

        public void CopyTo(LoadProfileEntry destination)
        {
            destination.ObisCode = ObisCode;
            destination.Scaler = Scaler;
            destination.Interval = Interval;
            destination.DataType = DataType;
            destination.Timestamp = Timestamp;
            destination.Status = Status;
            destination.RawValue = RawValue;
        }
        /// <summary>
        /// Resets the same defaults a new entry has, assigning fields directly and so bypassing the
        /// setters and the change notices they would send.
        /// </summary>
        public void Clear()
        {
            _obisCode = ObisConst.OBIS_CODE_NONE;
            _dataType = HistoricalDataType.UInt64;
            _scaler = 1;
            _interval = 0;
            _status = LoadProfileDataStatus.Invalid;
            _rawValue = 0;
            _timestamp = default;
        }
    }
}
