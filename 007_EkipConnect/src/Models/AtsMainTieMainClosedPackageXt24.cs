/*
 * XT24 variant of the ATS main-tie-main closed package; IsEnabled reads its app setting once, when
 * the type initializes.
 */
#region

using EkipConnect.Settings.Ats;

#endregion

namespace EkipConnect.Models {
  public class AtsMainTieMainClosedPackageXT24 : AtsMainTieMainClosedPackageEmax2d {
    public AtsMainTieMainClosedPackageXT24(XT24 xt24) : base(xt24) { }

    public override string FeatureId => "DF06-XT.10";

    public static readonly bool IsEnabled = AppSettings.Default.ATSMainTieMainClosedPackageXT24Enabled;
  }
}
