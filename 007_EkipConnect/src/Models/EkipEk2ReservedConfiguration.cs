/*
 * Empty Emax2ReservedConfiguration subtype that EkipEk2 uses as its reserved configuration
 * section.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    public class EkipEk2ReservedConfiguration : Emax2ReservedConfiguration
    {

    }
}
