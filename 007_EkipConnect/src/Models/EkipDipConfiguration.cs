/*
 * Concrete, empty subclass of the abstract Emax2Configuration, inheriting all its settings.
 */
namespace EkipConnect.Models
{
    public class EkipDipConfiguration : Emax2Configuration
    {
    }
}
