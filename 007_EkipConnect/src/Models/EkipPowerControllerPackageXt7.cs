/*
 * XT7 variant of the power controller package, differing only in feature id.
 */
namespace EkipConnect.Models {
  public class EkipPowerControllerPackageXt7 : EkipPowerControllerPackageEmax2d {
    public EkipPowerControllerPackageXt7(XT7 xt7) : base(xt7) { }
    public override string FeatureId => "DE03-XT.20";
  }
}
