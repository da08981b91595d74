using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Shares Day 255, Monthly 767 and the weekly 257 to 263 with DemandPeriod, and adds hourly
    /// periods. In hex, _12Hours is 0x03FF, _6Hours 0x04FF and _1Hour 0x05FF, so every non-weekly
    /// member has low byte 0xFF. Day uses the resource key Daily. No member is 0.
    /// </summary>
    public enum EnergyPeriod
    {
        [DescriptionResource("Daily", "ResourcesM4M")]
        Day = 255,

        [DescriptionResource("Monthly", "ResourcesM4M")]
        Monthly = 767,

        [DescriptionResource("12Hours", "ResourcesM4M")]
        _12Hours = 1023,

        [DescriptionResource("6Hours", "ResourcesM4M")]
        _6Hours = 1279,

        [DescriptionResource("1Hour", "ResourcesM4M")]
        _1Hour = 1535,

        [DescriptionResource("WeeklyMonday", "ResourcesM4M")]
        WeeklyMonday = 257,

        [DescriptionResource("WeeklyTuesday", "ResourcesM4M")]
        WeeklyTuesday = 258,

        [DescriptionResource("WeeklyWednesday", "ResourcesM4M")]
        WeeklyWednesday = 259,

        [DescriptionResource("WeeklyThursday", "ResourcesM4M")]
        WeeklyThursday = 260,

        [DescriptionResource("WeeklyFriday", "ResourcesM4M")]
        WeeklyFriday = 261,

        [DescriptionResource("WeeklySaturday", "ResourcesM4M")]
        WeeklySaturday = 262,

        [DescriptionResource("WeeklySunday", "ResourcesM4M")]
        WeeklySunday = 263
    }
}
