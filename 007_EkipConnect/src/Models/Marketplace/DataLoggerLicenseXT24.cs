/*
 * A concrete DataLoggerLicense with its own feature identifier; Description adds a device-family
 * suffix.
 */
namespace EkipConnect.Models.Marketplace
{
    public class DataLoggerLicenseXT24 : DataLoggerLicense
    {
        public override string FeatureId => "AB17-XT.10";
        public override string Description => Name + " for XT2/XT4";
    }
}
