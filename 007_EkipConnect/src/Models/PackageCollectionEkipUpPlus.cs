/*
 * Builds the EkipUpPlus package set: eight packages constructed on the same device, each setting
 * up its own event subscriptions in its constructor.
 */
#region


#endregion

namespace EkipConnect.Models {
  public class PackageCollectionEkipUpPlus : PackageCollection {
    public PackageCollectionEkipUpPlus(EkipUpPlus ekipUpPlus) {
      // Adding a package type for this device means adding it to this array.
      AddRange(new SoftwarePackage[] {
        new AdaptiveProtectionPackageEkipUpPlus(ekipUpPlus),
        new MonitorToProtectPackageEkipUpPlus(ekipUpPlus),
        new GeneratorProtectionPackageEkipUpPlus(ekipUpPlus),
        new MotorProtectionPackageEkipUpPlus(ekipUpPlus),
        new IPSProtectionPackageEkipUpPlus(ekipUpPlus),
        new LoadSheddingAdaptivePackageEkipUpPlus(ekipUpPlus),
        new EkipPowerControllerPackageEkipUpPlus(ekipUpPlus),
        new CustomLogicPackageEkipUpPlus(ekipUpPlus)
      });
    }
  }
}
