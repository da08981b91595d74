/*
 * Internal XT24 variant of the adaptive load shedding package; IsEnabled reads its app setting
 * once, when the type initializes.
 */
#region

using EkipConnect.Settings.LoadShedding;

#endregion

namespace EkipConnect.Models {
  internal class LoadSheddingAdaptivePackageXt24 : LoadSheddingAdaptivePackageEmax2d {
    public LoadSheddingAdaptivePackageXt24(XT24 xt24) : base(xt24) { }

    public override string FeatureId => "DF01-XT.10";

    public static readonly bool IsEnabled = AppSettings.Default.LoadSheddingAdaptivePackageXT24Enabled;
  }
}
