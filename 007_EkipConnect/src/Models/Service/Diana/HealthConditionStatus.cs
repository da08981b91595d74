/*
 * Explicit codes 0 to 6, so default(HealthConditionStatus) is NotSupported, not NotMonitored.
 */
namespace EkipConnect.Models.Service.Diana
{
    public enum HealthConditionStatus
    {
        NotSupported = 0,
        NotMonitored = 1,
        Critical = 2,
        Moderate = 3,
        Medium = 4,
        Good = 5,
        Offline = 6
    }
}
