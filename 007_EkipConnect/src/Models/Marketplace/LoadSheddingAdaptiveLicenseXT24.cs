/*
 * A concrete LoadSheddingAdaptiveLicense with its own feature identifier; Description is Name plus
 * " Tool".
 */
namespace EkipConnect.Models.Marketplace
{
    public class LoadSheddingAdaptiveLicenseXT24 : LoadSheddingAdaptiveLicense
    {
        public override string FeatureId => "DF01-XT.10";
        public override string Description => Name + " Tool";
    }
}
