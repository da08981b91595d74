/*
 * A concrete DataLoggerLicense with its own feature identifier; Description adds a device-family
 * suffix.
 */
namespace EkipConnect.Models.Marketplace
{
    public class DataLoggerLicenseXT57 : DataLoggerLicense
    {
        override public string FeatureId => "AC17-XT.20";
        override public string Description => Name + " for XT5/XT7";
    }
}
