using System.ComponentModel;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Each member's value equals its bit rate, so casting gives the rate directly:
    /// (int)BaudrateType._19200 is 19200. No member is 0.
    /// </summary>
    public enum BaudrateType
    {
        [Description("9600")]
        _9600 = 9600,

        [Description("19200")]
        _19200 = 19200,

        [Description("38400")]
        _38400 = 38400,

        [Description("57600")]
        _57600 = 57600,

        [Description("115200")]
        _115200 = 115200
    }
}
