/*
 * Internal XT5 variant of the adaptive load shedding package; IsEnabled reads its app setting
 * once, when the type initializes.
 */
#region

using EkipConnect.Settings.LoadShedding;

#endregion

namespace EkipConnect.Models {
  internal class LoadSheddingAdaptivePackageXt5 : LoadSheddingAdaptivePackageEmax2d {
    public LoadSheddingAdaptivePackageXt5(XT5 xt5) : base(xt5) { }

    public override string FeatureId => "DF01-XT.20";

    public static readonly bool IsEnabled = AppSettings.Default.LoadSheddingAdaptivePackageXT5Enabled;
  }
}
