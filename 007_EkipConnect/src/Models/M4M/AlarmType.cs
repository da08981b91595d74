using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Fires an alarm when a value crosses up (1) or down (2). No member is 0, so
    /// default(AlarmType) names neither.
    /// </summary>
    public enum AlarmType
    {
        [DescriptionResource("CrossUp", "ResourcesM4M")]
        CrossUp = 1,

        [DescriptionResource("CrossDown", "ResourcesM4M")]
        CrossDown = 2

    }
}
