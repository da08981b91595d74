using System.ComponentModel;

namespace EkipConnect.Models
{
    /// <summary>
    /// E-hub analog input type
    /// </summary>
    public enum ehubAnalogInputType
    {
        /// <summary>
        /// -10 V to +10 V - 16 bit
        /// </summary>
        [Description("-10 V to +10 V")]
        EHub1VoltageMinusTenToTen = 0,

        /// <summary>
        /// 0 V to +10 - 16 bit
        /// </summary>
        [Description("0 V to +10 V")]
        EHub1VoltageZeroToTen = 1,

        /// <summary>
        /// -2.5 V to +2.5 V - 16 bit
        /// </summary>
        [Description("-2.5 V to +2.5 V")]
        EHub1VoltageMinusTwoHalfToTwoHalf = 2,

        /// <summary>
        /// 0 V to +2.5 V - 16 bit
        /// </summary>
        [Description("0 V to +2.5 V")]
        EHub1VoltageZeroToTwoHalf = 3,

        /// <summary>
        /// 0 mA to 20 mA - 15 bit
        /// </summary>
        [Description("0 mA to 20 mA")]
        EHub1CurrentZeroToTwenty = 0x04,

        /// <summary>
        /// 4 mA to 20 mA - 12 bit
        /// </summary>
        [Description("4 mA to 20 mA")]
        CurrentFourToTwenty = 0x05,

        /// <summary>
        /// 0 V to +10 V
        /// </summary>
        [Description("0 V to +10 V")]
        Ehub2VoltageZeroToTen = 0x00,

        /// <summary>
        /// 0 V to +20 V
        /// </summary>
        [Description("0 V to +20 V")]
        Ehub2VoltageZeroToTwenty = 0x01,

        /// <summary>
        /// 0 V to +36 V
        /// </summary>
        [Description("0 V to +36 V")]
        Ehub2VoltageZeroToThirtySix = 0x02,
    }
}
