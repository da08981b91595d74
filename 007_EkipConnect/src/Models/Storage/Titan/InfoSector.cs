/*
 * Decodes the card's first 512 bytes. Each property reads a little-endian field at a fixed offset
 * of Data, so ReadData must run first.
 */
namespace EkipConnect.Models.Storage.Titan
{
    public class InfoSector : Sector
    {
        #region Constructor
        public InfoSector() : base(0, 512)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Example: Data[0] 0x40 and Data[1] 0x01 give 64 + 256 = 320.
        /// </summary>
        public int SampleSize => Data[0] + (Data[1] << 8);
        public int SampleFrequency => (Data[2] + (Data[3] << 8)) * 1200;
        public int TimestampStopSeconds => Data[4] + (Data[5] << 8) + (Data[6] << 16) + (Data[7] << 24);
        public int TimestampStopMilliSeconds => Data[8] + (Data[9] << 8);
        public int LastBlockAddress => Data[10] + (Data[11] << 8) + (Data[12] << 16) + (Data[13] << 24);
        public int LastBlockIndex => Data[14] + (Data[15] << 8) + (Data[16] << 16) + (Data[17] << 24);
        #endregion
    }
}
