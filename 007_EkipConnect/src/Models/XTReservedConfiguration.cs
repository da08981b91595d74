/*
 * Empty subclasses giving XT5 and XT7 their own reserved configuration types.
 */
namespace EkipConnect.Models
{
    public class XT5ReservedConfiguration : Emax2ReservedConfiguration
    {
    }

    public class XT7ReservedConfiguration : Emax2ReservedConfiguration
    {
    }
}
