/*
 * Ordered dust rating: Low = 0, Medium = 1, High = 2.
 */
namespace EkipConnect.Models.Service.Diana
{
    public enum DustLevel
    {
        Low = 0,
        Medium,
        High
    }
}
