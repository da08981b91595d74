namespace EkipConnect.Models.DataLogging
{
    using DataAnnotation.Attributes;
    using System;

    /// <summary>
    /// State of of channel acquisition, triggering and read-out
    /// </summary>
    [Flags]
    public enum ChannelStatus
    {
        /// <summary>
        /// Undefined.
        /// </summary>
        [DescriptionResource("Undefined", "Resources")]
        Undefined = 0x00,

        /// <summary>
        /// The channel is running
        /// </summary>
        [DescriptionResource("Running", "Resources")]
        Running = 0x01,

        /// <summary>
        /// The channel has been triggered
        /// </summary>
        [DescriptionResource("Triggered", "Resources")]
        Triggered = 0x02,

        /// <summary>
        /// The channel has been stopped
        /// </summary>
        [DescriptionResource("Stopped", "Resources")]
        Stopped = 0x04
    }
}
