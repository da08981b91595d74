using System.ComponentModel;

namespace EkipConnect.Models
{
    /// <summary>
    /// Cellular packet switching mode
    /// </summary>
    public enum ehub2CellularPacketSwitchingMode
    {
        /// <summary>
        /// PS (packet switching) mode 2
        /// </summary>
        [Description("PS mode 2")]
        PSmode2 = 0x00,

        /// <summary>
        /// CS/PS (Circuit switching/packet switching) mode
        /// </summary>
        [Description("CS/PS mode")]
        CSPSmode = 0x01,

        /// <summary>
        /// CS/PS (circuit switching/packet switching) mode 2
        /// </summary>
        [Description("CS/PS mode 2")]
        CSPSmode2 = 0x02,

        /// <summary>
        /// PS (packet switching) mode 1
        /// </summary>
        [Description("PS mode 1")]
        PSmode1 = 0x03
    }
}
