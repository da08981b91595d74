using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models
{
    /// <summary>
    /// E-hub 2.0 Wifi scan status
    /// </summary>
    public enum ehub2WifiScanStatus
    {
        /// <summary>
        /// The scan is not running
        /// </summary>
        [DescriptionResource("NotRunning", "Resources")]
        NotRunning = 0,

        /// <summary>
        /// The scan is running
        /// </summary>
        [DescriptionResource("Running", "Resources")]
        Running = 1,
    }
}
