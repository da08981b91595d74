/*
 * Empty Emax2ReservedConfiguration subtype for the Ekip Touch reserved configuration.
 */
namespace EkipConnect.Models
{
    public class EkipTouchReservedConfiguration : Emax2ReservedConfiguration
    {
    }
}
