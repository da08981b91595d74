/*
 * Adds no members; behaves as ProtectionRC under its own type name.
 */
namespace EkipConnect.Models
{
    public class emax2dProtectionRC : ProtectionRC
    {
    }
}
