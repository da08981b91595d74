/*
 * A concrete MonitorToProtectLicense with its own feature identifier; Description adds a
 * device-family suffix to Name.
 */
namespace EkipConnect.Models.Marketplace
{
    public class MonitorToProtectLicenseEkipUpPlus : MonitorToProtectLicense
    {
        public override string FeatureId => "AD19-UP.00";
        public override string Description => Name + " for Ekip UP+";
    }
}
