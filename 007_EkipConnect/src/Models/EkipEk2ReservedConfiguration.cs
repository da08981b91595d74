using EkipConnect.Helpers;
using EkipConnect.ModbusMaps;

namespace EkipConnect.Models
{
    public class EkipEk2ReservedConfiguration : Emax2ReservedConfiguration
    {

    }
}
