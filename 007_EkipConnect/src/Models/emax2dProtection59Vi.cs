/*
 * Adds no members; behaves as Protection59Vi under its own type name.
 */
namespace EkipConnect.Models
{
    public class emax2dProtection59Vi : Protection59Vi
    {

    }
}
