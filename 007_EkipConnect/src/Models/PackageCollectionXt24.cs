/*
 * PackageCollectionXt24 fills a PackageCollection with the software packages for an XT24 device,
 * each constructed with that same device. The constructor is the only place entries are added, so
 * the list is complete and fixed once the collection exists.
 */
namespace EkipConnect.Models
{
    public class PackageCollectionXt24 : PackageCollection
    {
        #region constructors
        public PackageCollectionXt24(XT24 xt24)
        {
            // Array order becomes collection order. Here the network analyzer and data logger come
            // after the power controller, unlike the XT5 and XT7 lists. The custom-logic entry
            // uses the shared CustomLogicPackagedEmax2d type rather than an XT24-specific class.
            AddRange(new SoftwarePackage[]
            {
                new VoltageProtectionPackageXt24(xt24),
                new AdvancedVoltageProtectionPackageXt24(xt24),
                new FrequencyProtectionPackageXt24(xt24),
                new PowerProtectionPackageXt24(xt24),
                new MeasuringPackageXt24(xt24),
                new RocofProtectionPackageXt24(xt24),
                new AdaptiveProtectionPackageXt24(xt24),
                new LoadSheddingAdaptivePackageXt24(xt24),
                new AtsMainTieMainClosedPackageXT24(xt24),
                new AtsMainGenOpenPackageXt24(xt24),
                new EkipPowerControllerPackageXt24(xt24),
                new NetworkAnalyzerPackageXt24(xt24),
                new DataLoggerPackageXt24(xt24),
                new CustomLogicPackagedEmax2d(xt24)
            });


        }


        #endregion
    }
}
