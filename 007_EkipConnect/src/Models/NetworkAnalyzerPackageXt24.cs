/*
 * XT24 variant of the network analyzer package, differing only in feature id.
 */
#region


#endregion

namespace EkipConnect.Models {
  public class NetworkAnalyzerPackageXt24 : NetworkAnalyzerPackageEmax2d {
    public NetworkAnalyzerPackageXt24(XT24 xt24) : base(xt24) { }

    public override string FeatureId => "AB18-XT.10";
  }
}
