/*
 * Adds no members; behaves as emax2ProtectionL under its own type name.
 */
namespace EkipConnect.Models
{
    public class ekipupProtectionL : emax2ProtectionL
    {
    }
}
