/*
 * A concrete EkipPowerControllerLicense with its own feature identifier; Description adds a
 * device-family suffix to Name.
 */
namespace EkipConnect.Models.Marketplace
{
    public class EkipPowerControllerLicenseXT57 : EkipPowerControllerLicense
    {
        public override string FeatureId => "DE03-XT.20";
        public override string Description => Name + " for XT5-XT7";
    }
}
