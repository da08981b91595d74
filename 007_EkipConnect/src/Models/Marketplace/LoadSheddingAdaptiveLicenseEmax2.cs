/*
 * A concrete LoadSheddingAdaptiveLicense with its own feature identifier; Description is Name plus
 * " Tool".
 */
namespace EkipConnect.Models.Marketplace
{
    public class LoadSheddingAdaptiveLicenseEmax2 : LoadSheddingAdaptiveLicense
    {
        public override string FeatureId => "DE01-E2.00";
        public override string Description => Name + " Tool";
    }
}
