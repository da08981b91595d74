/*
 * A concrete CustomLogicLicense with its own feature identifier and a fixed description string,
 * not built from Name.
 */
namespace EkipConnect.Models.Marketplace
{
    public class CustomLogicLicenseEkipUpPlus : CustomLogicLicense
    {
        public override string FeatureId => "DD24-UP.00";
        public override string Description => "Custom Logic Tool for Ekip UP+";
    }
}
