/*
 * A concrete GeneratorProtectionLicense with its own feature identifier; Description adds a
 * device-family suffix to Name.
 */
namespace EkipConnect.Models.Marketplace
{
    public class GeneratorProtectionLicenseEkipUpPlus : GeneratorProtectionLicense
    {
        public override string FeatureId => "AD20-UP.00";
        public override string Description => Name + " for Ekip UP+";
    }
}
