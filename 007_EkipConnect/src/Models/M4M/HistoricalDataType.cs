using System;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Two data type codes, 0x14 and 0x15; none is 0.
    /// </summary>
    public enum HistoricalDataType
    {
        Int64 = 0x0014,  //20
        UInt64 = 0x0015      //21
    }
}
