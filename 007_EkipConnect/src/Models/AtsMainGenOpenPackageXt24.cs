/*
 * XT24 variant of the ATS main-gen open package; IsEnabled reads its app setting once, when the
 * type initializes.
 */
#region

using EkipConnect.Settings.Ats;

#endregion

namespace EkipConnect.Models {
  public class AtsMainGenOpenPackageXt24 : AtsMainGenOpenPackageEmax2d {
    public AtsMainGenOpenPackageXt24(XT24 xt24) : base(xt24) { }

    public override string FeatureId => "DF09-XT.10";

    public static readonly bool IsEnabled = AppSettings.Default.ATSMainGenOpenPackageXT24Enabled;
  }
}
