/*
 * Concrete, empty subclass of the abstract Emax2Information, inheriting every field.
 */
namespace EkipConnect.Models
{
    public class EkipDipInformation : Emax2Information
    {
    }
}
