/*
 * A concrete AdaptiveProtectionLicense with its own feature identifier; Description adds a
 * device-family suffix to Name.
 */
namespace EkipConnect.Models.Marketplace
{
    public class AdaptiveProtectionLicenseXT24 : AdaptiveProtectionLicense
    {
        public override string FeatureId => "AB16-XT.10";
        public override string Description => Name + " for XT2/XT4";
    }
}
