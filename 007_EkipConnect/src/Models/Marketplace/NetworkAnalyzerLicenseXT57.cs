/*
 * A concrete NetworkAnalyzerLicense with its own feature identifier; Description adds a
 * device-family suffix.
 */
namespace EkipConnect.Models.Marketplace
{
    public class NetworkAnalyzerLicenseXT57 : NetworkAnalyzerLicense
    {
        public override string FeatureId => "AC18-XT.20";
        public override string Description => Name + " for XT5/XT7";
    }
}
