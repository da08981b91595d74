/*
 * PackageCollectionXt7 fills a PackageCollection with the fourteen software packages for an XT7
 * device, each constructed with that device. It adds them once, in the constructor.
 */
namespace EkipConnect.Models
{
    public class PackageCollectionXt7 : PackageCollection
    {
        #region constructors
        public PackageCollectionXt7(XT7 xt7)
        {
            // Same package kinds and order as the XT5 collection, with XT7 classes, and the shared
            // CustomLogicPackagedEmax2d entry last.
            AddRange(new SoftwarePackage[]
            {
                new VoltageProtectionPackageXt7(xt7),
                new AdvancedVoltageProtectionPackageXt7(xt7),
                new FrequencyProtectionPackageXt7(xt7),
                new PowerProtectionPackageXt7(xt7),
                new MeasuringPackageXt7(xt7),
                new DataLoggerPackageXt7(xt7),
                new NetworkAnalyzerPackageXt7(xt7),
                new RocofProtectionPackageXt7(xt7),
                new AdaptiveProtectionPackageXt7(xt7),
                new LoadSheddingAdaptivePackageXt7(xt7),
                new AtsMainTieMainClosedPackageXT7(xt7),
                new AtsMainGenOpenPackageXt7(xt7),
                new EkipPowerControllerPackageXt7(xt7),
                new CustomLogicPackagedEmax2d(xt7)
            });
        }

        #endregion
    }
}
