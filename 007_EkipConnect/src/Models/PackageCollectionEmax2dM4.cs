/*
 * Package collection for M4 displays: fourteen packages covering voltage, frequency, power,
 * measuring, data logging, network analysis, Rocof, adaptive protection, power control, adaptive
 * load shedding, the two ATS packages and custom logic. All are bound to the same display, and the
 * set includes all three M3 packages.
 */
namespace EkipConnect.Models
{
    public class PackageCollectionEmax2dM4 : PackageCollection
    {
        public PackageCollectionEmax2dM4(Emax2Display emax2d)
        {
            AddRange(
                  new VoltageProtectionPackageEmax2d(emax2d),
                  new AdvancedVoltageProtectionPackageEmax2d(emax2d),
                  new FrequencyProtectionPackageEmax2d(emax2d),
                  new PowerProtectionPackageEmax2d(emax2d),
                  new MeasuringPackageEmax2d(emax2d),
                  new DataLoggerPackageEmax2d(emax2d),
                  new NetworkAnalyzerPackageEmax2d(emax2d),
                  new RocofProtectionPackageEmax2d(emax2d),
                  new AdaptiveProtectionPackageEmax2d(emax2d),
                  new EkipPowerControllerPackageEmax2d(emax2d),
                  new LoadSheddingAdaptivePackageEmax2d(emax2d),
                  new AtsMainTieMainClosedPackageEmax2d(emax2d),
                  new AtsMainGenOpenPackageEmax2d(emax2d),
                  new CustomLogicPackagedEmax2d(emax2d)
                  );
        }
    }
}
