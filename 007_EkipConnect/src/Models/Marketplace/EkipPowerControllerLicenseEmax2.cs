/*
 * A concrete EkipPowerControllerLicense with its own feature identifier; Description adds a
 * device-family suffix to Name.
 */
namespace EkipConnect.Models.Marketplace
{
    public class EkipPowerControllerLicenseEmax2 : EkipPowerControllerLicense
    {
        public override string FeatureId => "DE03-E2.00";
        public override string Description => Name + " for Emax2";
    }
}
