using System.ComponentModel;

namespace EkipConnect.Models
{
    /// <summary>
    /// Baudrate type
    /// </summary>
    public enum ehubBaudrateType
    {
        /// <summary>
        /// 9600 bit/s
        /// </summary>
        [Description("9600 bit/s")]
        _9600 = 0x00,

        /// <summary>
        /// 19200 bit/s
        /// </summary>
        [Description("19200 bit/s")]
        _19200 = 0x01,

        /// <summary>
        /// 38400 bit/s
        /// </summary>
        [Description("38400 bit/s")]
        _38400 = 0x02,
    }
}
