using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models.DataLogging
{
    /// <summary>
    /// Type of memory of each measure
    /// </summary>
    public enum MemoryType
    {
        /// <summary>
        /// Volatile memory
        /// </summary>
        [DescriptionResource("Volatile", "ResourcesDataLogger")]
        Volatile = 0,

        /// <summary>
        /// Non-volatile memory
        /// </summary>
        [DescriptionResource("NotVolatile", "ResourcesDataLogger")]
        NotVolatile
    }
}
