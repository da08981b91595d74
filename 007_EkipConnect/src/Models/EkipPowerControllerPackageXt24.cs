/*
 * XT24 variant of the power controller package, differing only in feature id.
 */
namespace EkipConnect.Models {
  public class EkipPowerControllerPackageXt24 : EkipPowerControllerPackageEmax2d {
    public EkipPowerControllerPackageXt24(XT24 xt24) : base(xt24) { }

    public override string FeatureId => "DE03-XT.10";
  }
}
