/*
 * A concrete AdaptiveProtectionLicense with its own feature identifier; Description adds a
 * device-family suffix to Name.
 */
namespace EkipConnect.Models.Marketplace
{
    public class AdaptiveProtectionLicenseEmax2 : AdaptiveProtectionLicense
    {
        public override string FeatureId => "AA16-E2.00";
        public override string Description => Name + " for Emax2";
    }
}
