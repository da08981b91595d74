/*
 * A concrete CustomLogicLicense with its own feature identifier and a fixed description string.
 */
namespace EkipConnect.Models.Marketplace
{
    public class CustomLogicLicenseEmax2 : CustomLogicLicense
    {
        public override string FeatureId => "DA24-E2.00";
        public override string Description => "Custom Logic Tool for Emax2";
    }
}
