/*
 * XT24 variant of the data logger package, differing only in feature id.
 */
#region


#endregion

namespace EkipConnect.Models {
  public class DataLoggerPackageXt24 : DataLoggerPackageEmax2d {
    public DataLoggerPackageXt24(XT24 xt24) : base(xt24) { }

    public override string FeatureId => "AB17-XT.10";
  }
}
