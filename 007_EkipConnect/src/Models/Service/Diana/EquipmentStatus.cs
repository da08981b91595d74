/*
 * Active = 0 is the default value, and Inactive = 1.
 */
namespace EkipConnect.Models.Service.Diana
{
    public enum EquipmentStatus
    {
        Active,
        Inactive
    }
}
