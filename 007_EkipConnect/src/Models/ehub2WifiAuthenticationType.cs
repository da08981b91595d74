using System.ComponentModel;

namespace EkipConnect.Models
{
    /// <summary>
    /// E-hub 2.0 Wifi authentication
    /// </summary>
    public enum ehub2WifiAuthenticationType
    {
        /// <summary>
        /// None
        /// </summary>
        None = 0,

        /// <summary>
        /// WEP
        /// </summary>
        WEP = 1,

        /// <summary>
        /// WPA
        /// </summary>
        WPA = 2,

        /// <summary>
        /// WPA2
        /// </summary>
        WPA2 = 3,

        /// <summary>
        /// WPA and WPA2
        /// </summary>
        [Description("WPA/WPA2")]
        WPAWPA2 = 4,
    }
}
