/*
 * Adds no members; behaves as Protection27Vd under its own type name.
 */
namespace EkipConnect.Models
{
    public class emax2dProtection27Vd : Protection27Vd
    {
    }
}
