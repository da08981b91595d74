/*
 * Describes a recorded load profile channel: its OBIS code, scaler, data type and interval, with
 * CopyTo moving all four fields.
 */
namespace EkipConnect.Models.M4M
{
    public class LoadProfileChannelInfo : DeviceBindableBase
    {
        public string ObisCode { get; set; }
        public short Scaler { get; set; }
        public HistoricalDataType DataType { get; set; }
        public int Interval { get; set; }

        /// <summary>
        /// True when the OBIS code differs from the invalid marker or the scaler is not -1; only
        /// both markers together make it invalid.
        /// </summary>
        public bool Valid => ObisCode != ObisConst.OBIS_CODE_INVALID || Scaler != -1;

        public void CopyTo(LoadProfileChannelInfo destination)
        {
            destination.ObisCode = ObisCode;
            destination.Scaler = Scaler;
            destination.DataType = DataType;
            destination.Interval = Interval;
        }
    }
}
