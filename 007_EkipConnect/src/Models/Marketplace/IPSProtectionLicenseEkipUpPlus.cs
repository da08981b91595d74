/*
 * A concrete IPSProtectionLicense with its own feature identifier; Description adds a
 * device-family suffix to Name.
 */
namespace EkipConnect.Models.Marketplace
{
    public class IPSProtectionLicenseEkipUpPlus : IPSProtectionLicense
    {
        public override string FeatureId => "DG04-UP.00";
        public override string Description => Name + " for Ekip UP+";
    }
}
