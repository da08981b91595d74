/*
 * A concrete AdaptiveProtectionLicense with its own feature identifier; Description adds a
 * device-family suffix to Name.
 */
namespace EkipConnect.Models.Marketplace
{
    public class AdaptiveProtectionLicenseXT57 : AdaptiveProtectionLicense
    {
        public override string FeatureId => "AC16-XT.20";
        public override string Description => Name + " for XT5/XT7";
    }
}
