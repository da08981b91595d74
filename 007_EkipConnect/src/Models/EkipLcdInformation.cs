/*
 * Concrete, empty subclass of abstract Emax2Information; all data is inherited.
 */
namespace EkipConnect.Models
{
    public class EkipLcdInformation : Emax2Information
    {
    }
}
