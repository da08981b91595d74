/*
 * A concrete LoadSheddingAdaptiveLicense with its own feature identifier; Description is Name plus
 * " Tool".
 */
namespace EkipConnect.Models.Marketplace
{
    public class LoadSheddingAdaptiveLicenseXT57 : LoadSheddingAdaptiveLicense
    {
        public override string FeatureId => "DF01-XT.20";
        public override string Description => Name + " Tool";
    }
}
