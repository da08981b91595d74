using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Each value equals the interval length in minutes, e.g. _15min is 15, so casting to int
    /// yields the minutes. Keys come from ResourcesM4M. No member is 0, so default(DemandInterval)
    /// names none.
    /// </summary>
    public enum DemandInterval
    {
        [DescriptionResource("1Minute", "ResourcesM4M")]
        _1min = 1,

        [DescriptionResource("2Minutes", "ResourcesM4M")]
        _2min = 2,

        [DescriptionResource("5Minutes", "ResourcesM4M")]
        _5min = 5,

        [DescriptionResource("10Minutes", "ResourcesM4M")]
        _10min = 10,

        [DescriptionResource("15Minutes", "ResourcesM4M")]
        _15min = 15,

        [DescriptionResource("30Minutes", "ResourcesM4M")]
        _30min = 30,

        [DescriptionResource("60Minutes", "ResourcesM4M")]
        _60min = 60
    }
}
