/*
 * A concrete ATSMainTieMainClosedLicense with its own feature identifier; Description is Name plus
 * " Tool".
 */
namespace EkipConnect.Models.Marketplace
{
    public class ATSMainTieMainClosedLicenseXT57 : ATSMainTieMainClosedLicense
    {
        public override string FeatureId => "DF06-XT.20";
        public override string Description => Name + " Tool";
    }
}
