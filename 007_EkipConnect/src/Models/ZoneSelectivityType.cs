using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models
{
    /// <summary>
    /// ZoneSelectivityType
    /// </summary>
    public enum ZoneSelectivityType
    {
        /// <summary>
        /// LogicAndHardware
        /// </summary>
        [DescriptionResource("LogicAndHardware", "Resources")]
        LogicAndHardware = 0,

        /// <summary>
        /// LogicOnly
        /// </summary>
        [DescriptionResource("LogicOnly", "Resources")]
        LogicOnly = 1,
    }
}
