/*
 * A concrete DataLoggerLicense with its own feature identifier; Description adds a device-family
 * suffix.
 */
namespace EkipConnect.Models.Marketplace
{
    public class DataLoggerLicenseEmax2 : DataLoggerLicense
    {
        public override string FeatureId => "AA17-E2.00";
        public override string Description => Name + " for Emax2";
    }
}
