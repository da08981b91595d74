/*
 * EkipUpPlus variant of the power controller package, with its own feature id.
 */
namespace EkipConnect.Models {
  public class EkipPowerControllerPackageEkipUpPlus : EkipPowerControllerPackageEmax2d {
    public EkipPowerControllerPackageEkipUpPlus(EkipUpPlus ekipUpPlus) : base(ekipUpPlus) { }

    public override string FeatureId => "DG03-UP.00";
  }
}
