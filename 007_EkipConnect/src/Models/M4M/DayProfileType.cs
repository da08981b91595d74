namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Labels a day as weekday or weekend; None is 0.
    /// </summary>
    public enum DayProfileType
    {
        None = 0,
        Weekday = 1,
        Weekend = 2
    }
}
