using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models
{
    /// <summary>
    /// E-hub 2.0 Wifi status
    /// </summary>
    public enum ehub2WifiStatus
    {
        /// <summary>
        /// Apply settings
        /// </summary>
        [DescriptionResource("WiFiApplySettings", "Resources")]
        ApplySettings = 0,

        /// <summary>
        /// Connected
        /// </summary>
        [DescriptionResource("WiFiConnected", "Resources")]
        Connected = 1,

        /// <summary>
        /// Not Connected
        /// </summary>
        [DescriptionResource("WiFiNotConnected", "Resources")]
        NotConnected = 2,
    }
}
