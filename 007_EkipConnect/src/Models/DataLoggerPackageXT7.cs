/*
 * Data logger package for an XT7 device, sharing the XT5 feature identifier.
 */
namespace EkipConnect.Models
{
    public class DataLoggerPackageXt7 : DataLoggerPackageEmax2d
    {
        public DataLoggerPackageXt7(XT7 xt7) : base(xt7)
        {
        }

        public override string FeatureId => "AC17-XT.20";
    }
}
