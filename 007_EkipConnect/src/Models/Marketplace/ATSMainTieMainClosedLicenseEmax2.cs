/*
 * A concrete ATSMainTieMainClosedLicense with its own feature identifier; Description is Name plus
 * " Tool".
 */
namespace EkipConnect.Models.Marketplace
{
    public class ATSMainTieMainClosedLicenseEmax2 : ATSMainTieMainClosedLicense
    {
        public override string FeatureId => "DE06-E2.00";
        public override string Description => Name + " Tool";
    }
}
