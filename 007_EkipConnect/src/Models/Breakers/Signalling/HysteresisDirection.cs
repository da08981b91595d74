using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models.Breakers.Signalling
{
    /// <summary>
    /// Hysteresis direction for temperature thresholds.
    /// </summary>
    public enum HysteresisDirection
    {
        /// <summary>
        /// Up side.
        /// </summary>
        [DescriptionResource("Up", "Resources")]
        Up = 0,

        /// <summary>
        /// Down side
        /// </summary>
        [DescriptionResource("Down", "Resources")]
        Down = 1,
    }
}
