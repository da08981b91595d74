/*
 * XT configuration that adds no members to the Emax2 display configuration.
 */
namespace EkipConnect.Models
{
    public class XTConfiguration : Emax2DisplayConfiguration
    {
    }
}
