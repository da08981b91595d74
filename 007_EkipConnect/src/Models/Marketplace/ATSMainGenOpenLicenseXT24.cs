/*
 * A concrete ATSMainGenOpenLicense with its own feature identifier; Description is Name plus "
 * Tool".
 */
namespace EkipConnect.Models.Marketplace
{
    public class ATSMainGenOpenLicenseXT24 : ATSMainGenOpenLicense
    {
        public override string FeatureId => "DF09-XT.10";
        public override string Description => Name + " Tool";
    }
}
