/*
 * A concrete ATSMainGenOpenLicense with its own feature identifier; Description is Name plus "
 * Tool".
 */
namespace EkipConnect.Models.Marketplace
{
    public class ATSMainGenOpenLicenseXT57 : ATSMainGenOpenLicense
    {
        public override string FeatureId => "DF09-XT.20";
        public override string Description => Name + " Tool";
    }
}
