using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models
{
    /// <summary>
    /// E-hub 2.0 cellular modem status
    /// </summary>
    public enum ehub2CellularModemStatus
    {
        /// <summary>
        /// Apply settings
        /// </summary>
        [DescriptionResource("ModemApplySettings", "Resources")]
        ApplySettings = 0,

        /// <summary>
        /// Connected
        /// </summary>
        [DescriptionResource("ModemConnected", "Resources")]
        Connected = 1,

        /// <summary>
        /// Not connected
        /// </summary>
        [DescriptionResource("ModemNotConnected", "Resources")]
        NotConnected = 2,
    }
}
