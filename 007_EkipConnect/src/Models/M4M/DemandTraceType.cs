using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Chooses which extremes to trace: Min 0, Max 1 or Both 2, with text from ResourcesM4M.
    /// </summary>
    public enum DemandTraceType
    {
        [DescriptionResource("MinOnly", "ResourcesM4M")]
        Min = 0,

        [DescriptionResource("MaxOnly", "ResourcesM4M")]
        Max = 1,

        [DescriptionResource("BothMinMax", "ResourcesM4M")]
        Both = 2
    }
}
