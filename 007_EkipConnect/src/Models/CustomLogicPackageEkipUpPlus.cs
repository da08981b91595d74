/*
 * EkipUpPlus variant of the license-checked custom logic package, with its own feature id.
 */
namespace EkipConnect.Models {
  public class CustomLogicPackageEkipUpPlus : CustomLogicPackagedEmax2d {
    public CustomLogicPackageEkipUpPlus(EkipUpPlus ekipUpPlus) : base(ekipUpPlus) { }

    public override string FeatureId => "DD24-UP.00";
  }
}
