using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models
{
    /// <summary>
    /// E-hub 2.0 internet connection
    /// </summary>
    public enum ehub2InternetConnection
    {
        /// <summary>
        /// None
        /// </summary>
        [DescriptionResource("None", "Resources")]
        None = 0,

        /// <summary>
        /// Ethernet
        /// </summary>
        [DescriptionResource("Ethernet", "Resources")]
        Ethernet0 = 1,

        /// <summary>
        /// Wi-Fi
        /// </summary>
        [DescriptionResource("Wi-Fi", "Resources")]
        Wifi = 2,

        /// <summary>
        /// Cellular
        /// </summary>
        [DescriptionResource("Cellular", "Resources")]
        Cellular = 3,
    }
}
