using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models.Breakers.Signalling
{
    /// <summary>
    /// Minimum activation time.
    /// </summary>
    public enum SignallingOutputMinActivationTime
    {
        /// <summary>
        ///  No minimum activation time.
        /// </summary>
        [DescriptionResource("MinActivationTime0ms", "Resources")]
        _0ms = 0,

        /// <summary>
        /// Minimum activation time of 100 milliseconds.
        /// </summary>
        [DescriptionResource("MinActivationTime100ms", "Resources")]
        _100ms = 1,

        /// <summary>
        /// Minimum activation time of 200 milliseconds.
        /// </summary>
        [DescriptionResource("MinActivationTime200ms", "Resources")]
        _200ms = 2,

        /// <summary>
        /// Power controller.
        /// The signal will be active as long as the power controller is active - usually 3 seconds.
        /// </summary>
        [DescriptionResource("PowerController", "Resources")]
        PowerController = 3
    }
}
