/*
 * A concrete ATSMainGenOpenLicense with its own feature identifier; Description is Name plus "
 * Tool".
 */
namespace EkipConnect.Models.Marketplace
{
    public class ATSMainGenOpenLicenseEmax2 : ATSMainGenOpenLicense
    {
        public override string FeatureId => "DE09-E2.00";
        public override string Description => Name + " Tool";
    }
}
