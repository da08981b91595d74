using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models
{
    /// <summary>
    /// E-hub digital input type
    /// </summary>
    public enum ehubDigitalInputType
    {
        /// <summary>
        /// Digital input is connected to a contact with wires.
        /// </summary>
        [DescriptionResource("OpenClosedContact", "Resources")]
        OpenClosedContact = 0x08,

        /// <summary>
        /// Pulse meter.
        /// </summary>
        [DescriptionResource("PulseMeter", "Resources")]
        PulseMeter = 0x06,
    }
}
