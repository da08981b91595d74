/*
 * A concrete NetworkAnalyzerLicense with its own feature identifier; Description adds a
 * device-family suffix.
 */
namespace EkipConnect.Models.Marketplace
{
    public class NetworkAnalyzerLicenseEmax2 : NetworkAnalyzerLicense
    {
        public override string FeatureId => "AA18-E2.00";
        public override string Description => Name + " for Emax2";
    }
}
