/*
 * Data logger package for an XT5 device, changing only the feature identifier of the Emax2 display
 * version.
 */
namespace EkipConnect.Models
{
    public class DataLoggerPackageXt5 : DataLoggerPackageEmax2d
    {
        public DataLoggerPackageXt5(XT5 xt5) : base(xt5)
        {
        }

        public override string FeatureId => "AC17-XT.20";
    }
}
