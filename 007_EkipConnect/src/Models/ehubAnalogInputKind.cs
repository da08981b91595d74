using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models
{
    /// <summary>
    /// E-hub analog input categories
    /// </summary>
    public enum ehubAnalogInputKind
    {
        /// <summary>
        /// Current
        /// </summary>
        [DescriptionResource("Current", "Resources")]
        Current = 0,

        /// <summary>
        /// Voltage
        /// </summary>
        [DescriptionResource("Voltage", "Resources")]
        Voltage = 1,
    }
}
