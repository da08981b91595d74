/*
 * Concrete, empty subclass of abstract Emax2DisplayConfiguration; all settings come inherited.
 */
namespace EkipConnect.Models
{
    public class EkipTouchConfiguration : Emax2DisplayConfiguration
    {
    }
}
