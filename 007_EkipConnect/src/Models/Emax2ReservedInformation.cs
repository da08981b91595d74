/*
 * Abstract, empty base grouping the reserved information types of Emax2-family devices.
 */
namespace EkipConnect.Models
{
    public abstract class Emax2ReservedInformation : BaseInformation
    {
    }
}
