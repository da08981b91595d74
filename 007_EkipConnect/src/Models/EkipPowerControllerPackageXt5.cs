/*
 * XT5 variant of the power controller package, differing only in feature id.
 */
namespace EkipConnect.Models {
  public class EkipPowerControllerPackageXt5 : EkipPowerControllerPackageEmax2d {
    public EkipPowerControllerPackageXt5(XT5 xt5) : base(xt5) { }
    public override string FeatureId => "DE03-XT.20";
  }
}
