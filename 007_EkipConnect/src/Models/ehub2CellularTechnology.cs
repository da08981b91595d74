using System.ComponentModel;

namespace EkipConnect.Models
{
    /// <summary>
    /// E-hub 2.0 cellular technology
    /// </summary>
    public enum ehub2CellularTechnology
    {
        /// <summary>
        ///  2G/3G/4G (Europe recommended)
        /// </summary>
        [Description("2G/3G/4G (Recommended for EU modem)")]
        _2G_3G_4G = 0x19,

        /// <summary>
        ///  3G/4G (USA recommended)
        /// </summary>
        [Description("3G/4G (Recommended for NA modem)")]
        _3G_4G = 0x1F,

        /// <summary>
        ///  2G
        /// </summary>
        [Description("2G Only (Supported by EU modem)")]
        _2G = 0x0C,

        /// <summary>
        /// 3G
        /// </summary>
        [Description("3G Only (Supported by EU and NA modem)")]
        _3G = 0x16,

        /// <summary>
        /// 4G
        /// </summary>
        [Description("4G Only (Supported by EU and NA modem)")]
        _4G = 0x1C,

        /// <summary>
        /// 2G/4G
        /// </summary>
        [Description("2G/4G (Supported by EU modem)")]
        _2G_4G = 0x1E,
    }
}
