/*
 * A concrete EkipPowerControllerLicense with its own feature identifier; Description adds a
 * device-family suffix to Name.
 */
namespace EkipConnect.Models.Marketplace
{
    public class EkipPowerControllerLicenseEkipUpPlus : EkipPowerControllerLicense
    {
        public override string FeatureId => "DG03-UP.00";
        public override string Description => Name + " for Ekip UP+";
    }
}
