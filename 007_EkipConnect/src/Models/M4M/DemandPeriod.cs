using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Values are explicit and not consecutive. In hex, Daily is 0x00FF, Monthly 0x02FF, and the
    /// weekly members run 0x0101 to 0x0107 from Monday to Sunday. No member is 0, so
    /// default(DemandPeriod) names none.
    /// </summary>
    public enum DemandPeriod
    {
        [DescriptionResource("Daily", "ResourcesM4M")]
        Daily = 255,

        [DescriptionResource("Monthly", "ResourcesM4M")]
        Monthly = 767,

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
