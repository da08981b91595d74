/*
 * A concrete AdaptiveProtectionLicense with its own feature identifier; Description adds a
 * device-family suffix to Name.
 */
namespace EkipConnect.Models.Marketplace
{
    public class AdaptiveProtectionLicenseEkipUpPlus : AdaptiveProtectionLicense
    {
        public override string FeatureId => "AD16-UP.00";
        public override string Description => Name + " for Ekip UP+";
    }
}
