/*
 * Each value equals the interval in minutes, e.g. _30min is 30. Values match DemandInterval, but
 * keys such as OneMinute come from Resources instead of ResourcesM4M.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models.M4M
{
    public enum LoadProfileInterval
    {
        [DescriptionResource("OneMinute", "Resources")]
        _1min = 1,

        [DescriptionResource("TwoMinutes", "Resources")]
        _2min = 2,

        [DescriptionResource("FiveMinutes", "Resources")]
        _5min = 5,

        [DescriptionResource("TenMinutes", "Resources")]
        _10min = 10,

        [DescriptionResource("FifteenMinutes", "Resources")]
        _15min = 15,

        [DescriptionResource("ThirtyMinutes", "Resources")]
        _30min = 30,

        [DescriptionResource("SixtyMinutes", "Resources")]
        _60min = 60
    }
}
