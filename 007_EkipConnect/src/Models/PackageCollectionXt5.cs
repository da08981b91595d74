/*
 * PackageCollectionXt5 fills a PackageCollection with the fourteen software packages for an XT5
 * device, each bound to that device. The entries are added once, in the constructor.
 */
namespace EkipConnect.Models
{
    public class PackageCollectionXt5 : PackageCollection
    {
        #region constructors
        public PackageCollectionXt5(XT5 xt5)
        {
            // The order here is the order of the collection. Measuring is followed by data logger
            // and network analyzer, and the shared CustomLogicPackagedEmax2d type comes last.
            AddRange(new SoftwarePackage[]
            {
                new VoltageProtectionPackageXt5(xt5),
                new AdvancedVoltageProtectionPackageXt5(xt5),
                new FrequencyProtectionPackageXt5(xt5),
                new PowerProtectionPackageXt5(xt5),
                new MeasuringPackageXt5(xt5),
                new DataLoggerPackageXt5(xt5),
                new NetworkAnalyzerPackageXt5(xt5),
                new RocofProtectionPackageXt5(xt5),
                new AdaptiveProtectionPackageXt5(xt5),
                new LoadSheddingAdaptivePackageXt5(xt5),
                new AtsMainTieMainClosedPackageXT5(xt5),
                new AtsMainGenOpenPackageXt5(xt5),
                new EkipPowerControllerPackageXt5(xt5),
                new CustomLogicPackagedEmax2d(xt5)
            });
        }
        #endregion
    }
}
