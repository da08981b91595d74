/*
 * Adds nothing to the emax2 S2 protection and inherits every setting and its ComputeTime
 * unchanged.
 */
namespace EkipConnect.Models
{
    public class emax2dProtectionS2 : emax2ProtectionS2
    {

    }
}
