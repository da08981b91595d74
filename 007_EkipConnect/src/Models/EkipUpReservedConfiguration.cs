/*
 * Empty subclass giving Ekip Up its own type of Emax2 reserved configuration.
 */
namespace EkipConnect.Models
{
    public class EkipUpReservedConfiguration : Emax2ReservedConfiguration
    {

    }
}
