/*
 * Empty abstract SubDevice base shared by TVOC2 sub-device models such as CSU2.
 */
namespace EkipConnect.Models
{
    public abstract class TVOC2SubDevice : SubDevice
    {

    }
}
