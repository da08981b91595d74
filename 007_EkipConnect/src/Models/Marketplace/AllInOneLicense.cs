/*
 * Adds nothing to PackageLicense; it is the common base of all-in-one packages.
 */
namespace EkipConnect.Models.Marketplace
{
    public abstract class AllInOneLicense : PackageLicense
    {

    }
}
