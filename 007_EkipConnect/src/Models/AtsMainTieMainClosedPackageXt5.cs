/*
 * XT5 variant of the ATS main-tie-main closed package; IsEnabled reads its app setting once, when
 * the type initializes.
 */
#region

using EkipConnect.Settings.Ats;

#endregion

namespace EkipConnect.Models {
  public class AtsMainTieMainClosedPackageXT5 : AtsMainTieMainClosedPackageEmax2d {
    public AtsMainTieMainClosedPackageXT5(XT5 xt5) : base(xt5) { }

    public override string FeatureId => "DF06-XT.20";
    
    public static readonly bool IsEnabled = AppSettings.Default.ATSMainTieMainClosedPackageXT5Enabled;
  }
}
