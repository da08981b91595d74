/*
 * Package collection for M3 displays: the adaptive load shedding package and the two ATS packages,
 * all bound to the same display.
 */
namespace EkipConnect.Models
{
    public class PackageCollectionEmax2dM3 : PackageCollection
    {
        public PackageCollectionEmax2dM3(Emax2Display emax2d)
        {
            AddRange(
                  new LoadSheddingAdaptivePackageEmax2d(emax2d),
                  new AtsMainTieMainClosedPackageEmax2d(emax2d),
                  new AtsMainGenOpenPackageEmax2d(emax2d)
                  );
        }
    }
}
