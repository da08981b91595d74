/*
 * Abstract base fixing the id shared by every power controller package variant.
 */
namespace EkipConnect.Models {
  public abstract class EkipPowerControllerPackage : ProtectionPackage {
    protected EkipPowerControllerPackage(IPackageProvider provider) : base(provider) { }

    public override string Id => "EkipPowerController";

  }
}
