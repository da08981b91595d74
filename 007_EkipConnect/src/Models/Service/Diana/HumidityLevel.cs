/*
 * Three humidity bands: LessThan70 = 0, Between70and85 = 1, MoreThan85 = 2.
 */
namespace EkipConnect.Models.Service.Diana
{
    public enum HumidityLevel
    {
        LessThan70 = 0,
        Between70and85,
        MoreThan85
    }
}
