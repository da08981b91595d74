/*
 * Declares the Ekip LCD reserved configuration as an empty Emax2ReservedConfiguration subtype.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    public class EkipLcdReservedConfiguration : Emax2ReservedConfiguration
    {

    }
}
