/*
 * A concrete NetworkAnalyzerLicense with its own feature identifier; Description adds a
 * device-family suffix.
 */
namespace EkipConnect.Models.Marketplace
{
    public class NetworkAnalyzerLicenseXT24 : NetworkAnalyzerLicense
    {
        public override string FeatureId => "AB18-XT.10";
        public override string Description => Name + " for XT2/XT4";
    }
}
