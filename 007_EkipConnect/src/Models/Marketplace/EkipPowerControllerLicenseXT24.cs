/*
 * A concrete EkipPowerControllerLicense with its own feature identifier; Description adds a
 * device-family suffix to Name.
 */
namespace EkipConnect.Models.Marketplace
{
    public class EkipPowerControllerLicenseXT24 : EkipPowerControllerLicense
    {
        public override string FeatureId => "DE03-XT.10";
        public override string Description => Name + " for XT2-XT4";
    }
}
