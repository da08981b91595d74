namespace EkipConnect.Models.CustomLogic
{
    using DataAnnotation.Attributes;

    /// <summary>
    /// Resource type.
    /// </summary>
    public enum ResourceType
    {
        /// <summary>
        /// Generic port (not connected). It can be any signal.
        /// </summary>
        [DescriptionResource("Generic", "Resources")]
        Generic = 0,

        /// <summary>
        /// Module.
        /// </summary>
        [DescriptionResource("Module", "Resources")]
        Module
    }
}
