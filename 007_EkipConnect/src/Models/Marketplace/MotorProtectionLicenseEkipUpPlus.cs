/*
 * A concrete MotorProtectionLicense with its own feature identifier; Description adds a
 * device-family suffix to Name.
 */
namespace EkipConnect.Models.Marketplace
{
    public class MotorProtectionLicenseEkipUpPlus : MotorProtectionLicense
    {
        public override string FeatureId => "AD21-UP.00";
        public override string Description => Name + " for Ekip UP+";
    }
}
