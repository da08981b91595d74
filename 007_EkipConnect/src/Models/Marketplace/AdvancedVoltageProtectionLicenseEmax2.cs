/*
 * A concrete AdvancedVoltageProtectionLicense with its own feature identifier; Description adds a
 * device-family suffix to Name.
 */
namespace EkipConnect.Models.Marketplace
{
    public class AdvancedVoltageProtectionLicenseEmax2 : AdvancedVoltageProtectionLicense
    {
        public override string FeatureId => "AA12-E2.00";
        public override string Description => Name + " for Emax2";
    }
}
