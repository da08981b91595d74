/*
 * A concrete MeasuringLicense with its own feature identifier; Description adds a device-family
 * suffix.
 */
namespace EkipConnect.Models.Marketplace
{
    public class MeasuringLicenseEmax2 : MeasuringLicense
    {
        public override string FeatureId => "AA10-E2.00";
        public override string Description => Name + " for Emax2";
    }
}
