/*
 * A concrete LoadSheddingAdaptiveLicense with its own feature identifier; Description is Name plus
 * " Tool".
 */
namespace EkipConnect.Models.Marketplace
{
    public class LoadSheddingAdaptiveLicenseEkipUpPlus : LoadSheddingAdaptiveLicense
    {
        public override string FeatureId => "DG01-UP.00";
        public override string Description => Name + " Tool";
    }
}
