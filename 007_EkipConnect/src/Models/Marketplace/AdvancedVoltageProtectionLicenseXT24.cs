/*
 * A concrete AdvancedVoltageProtectionLicense with its own feature identifier; Description adds a
 * device-family suffix to Name.
 */
namespace EkipConnect.Models.Marketplace
{
    public class AdvancedVoltageProtectionLicenseXT24 : AdvancedVoltageProtectionLicense
    {
        public override string FeatureId => "AB12-XT.10";
        public override string Description => Name + " for XT2/XT4";
    }
}
