/*
 * XT5 variant of the ATS main-gen open package; IsEnabled reads its app setting once, when the
 * type initializes.
 */
#region

using EkipConnect.Settings.Ats;

#endregion

namespace EkipConnect.Models {
  public class AtsMainGenOpenPackageXt5 : AtsMainGenOpenPackageEmax2d {
    public AtsMainGenOpenPackageXt5(XT5 xt5) : base(xt5) { }

    public override string FeatureId => "DF09-XT.20";

    public static readonly bool IsEnabled = AppSettings.Default.ATSMainGenOpenPackageXT5Enabled;
  }
}
