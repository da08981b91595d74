using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models.Breakers.Signalling
{
    /// <summary>
    /// Three threshold status.
    /// </summary>
    public enum _3TThresholdStatus
    {
        /// <summary>
        /// Disabled
        /// </summary>
        [DescriptionResource("Disabled", "Resources")]
        Disabled = 0,

        /// <summary>
        /// Everything it's all right
        /// </summary>
        [DescriptionResource("OK", "Resources")]
        OK = 1,

        /// <summary>
        /// Alarm.
        /// </summary>
        [DescriptionResource("Alarm", "Resources")]
        Alarm = 2
    }
}
