/*
 * Three distance bands: LessThan1Km = 0, Between1and10Km = 1, MoreThan10Km = 2.
 */
namespace EkipConnect.Models.Service.Diana
{
    public enum SaltLevel
    {
        LessThan1Km = 0,
        Between1and10Km,
        MoreThan10Km
    }
}
