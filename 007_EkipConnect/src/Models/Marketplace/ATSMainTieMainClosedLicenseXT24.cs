/*
 * A concrete ATSMainTieMainClosedLicense with its own feature identifier; Description is Name plus
 * " Tool".
 */
namespace EkipConnect.Models.Marketplace
{
    public class ATSMainTieMainClosedLicenseXT24 : ATSMainTieMainClosedLicense
    {
        public override string FeatureId => "DF06-XT.10";
        public override string Description => Name + " Tool";
    }
}
