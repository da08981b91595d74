/*
 * Builds four device-independent packages for a null device or for any Emax2Display, passing the
 * display or null to each. Any other device yields an empty collection.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    public class PackageCollectionGlobal : PackageCollection
    {
        public PackageCollectionGlobal(Device device)
        {

            if (device == null || device is Emax2Display)
            {
                var emax2d = device as Emax2Display;
                AddRange(new LoadSheddingAdaptivePackageEmax2d(emax2d),new AtsMainTieMainClosedPackageEmax2d(emax2d),new AtsMainGenOpenPackageEmax2d(emax2d),new CustomLogicPackagedEmax2d(emax2d));
            }
        }
    }
}
