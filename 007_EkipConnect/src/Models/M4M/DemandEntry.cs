/*
 * Models one demand record: a code string, level, data type, decimal scaler, timestamp, status and
 * raw 64-bit value, each changed through SetProperty. Value turns the raw value into a scaled
 * number, and Valid decides whether the record holds real data. CopyTo and Reset let DemandHistory
 * reuse a fixed pool of entries without allocating new ones.
 */
using System;

namespace EkipConnect.Models.M4M
{
    public class DemandEntry : DeviceBindableBase
    {
        #region Fields
        private string _obisCode = ObisConst.OBIS_CODE_NONE;
        private int _level = 1;
        private HistoricalDataType _dataType = HistoricalDataType.UInt64;
        private short _scaler = 1;
        private DateTime _timestamp;
        private HistoricalDataStatus _status = HistoricalDataStatus.NotAvailable;
        private ulong _rawValue;
        #endregion

        #region Properties
        public string ObisCode
        {
            get { return _obisCode; }
            set { SetProperty(ref _obisCode, value); }
        }

        public int Level
        {
            get { return _level; }
            set { SetProperty(ref _level, value); }
        }

        public HistoricalDataType DataType
        {
            get { return _dataType; }
            set { SetProperty(ref _dataType, value); }
        }

        public short Scaler
        {
            get { return _scaler; }
            set { SetProperty(ref _scaler, value); }
        }

        public DateTime Timestamp
        {
            get { return _timestamp; }
            set { SetProperty(ref _timestamp, value); }
        }

        public HistoricalDataStatus Status
        {
            get { return _status; }
            set { SetProperty(ref _status, value); }
        }

        public ulong RawValue
        {
            get { return _rawValue; }
            set { SetProperty(ref _rawValue, value); }
        }

        public double Value
        {
            get
            {
                switch (DataType)
                {
                    // Scaler is a power of ten: a RawValue of 12345 with Scaler -2 gives 123.45,
                    // and with the default Scaler of 1 it gives 123450.
                    case HistoricalDataType.UInt64: return RawValue * Math.Pow(10, Scaler);
                    // Reads the same 64 bits as signed, so a RawValue of ulong.MaxValue yields -1
                    // times ten to the Scaler.
                    case HistoricalDataType.Int64: return (long)RawValue * Math.Pow(10, Scaler);
                    default: return 0;
                }
            }
        }

        public bool Valid
        {
            // A new or reset entry has Timestamp equal to DateTime.MinValue, so it never counts as
            // valid; DemandHistory stops reading when a block's last entry fails this test.
            get { return Status != HistoricalDataStatus.Invalid && Timestamp != DateTime.MinValue && ObisCode != ObisConst.OBIS_CODE_INVALID; }
        }
        #endregion

        public DateTime SavedTimestamp { get; set; }

        public bool IsFromCurrentPeriod { get; set; }

        /// <summary>
        /// Copies every field, including SavedTimestamp and IsFromCurrentPeriod, by writing the
        /// destination's backing fields directly instead of going through its setters.
        /// </summary>
        public void CopyTo(DemandEntry destination)
        {
            destination._obisCode = _obisCode;
            destination._level = _level;
            destination._dataType = _dataType;
            destination._scaler = _scaler;
            destination._timestamp = Timestamp;
            destination._status = _status;
            destination._rawValue = _rawValue;
            destination.SavedTimestamp = SavedTimestamp;
            destination.IsFromCurrentPeriod = IsFromCurrentPeriod;
        }

        /// <summary>
        /// Restores the initial field values, again bypassing the setters; SavedTimestamp and
        /// IsFromCurrentPeriod keep their current values.
        /// </summary>
        public void Reset()
        {
            _obisCode = ObisConst.OBIS_CODE_NONE;
            _level = 1;
            _dataType = HistoricalDataType.UInt64;
            _scaler = 1;
            _timestamp = DateTime.MinValue;
            _status = HistoricalDataStatus.NotAvailable;
            _rawValue = 0;
        }
    }
}
