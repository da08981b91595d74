/*
 * Measuring package for an XT7, sharing the XT5 feature identifier.
 */
namespace EkipConnect.Models
{
    public class MeasuringPackageXt7 : MeasuringPackageEmax2d
    {
        public MeasuringPackageXt7(XT7 xt7) : base(xt7)
        {
        }

        public override string FeatureId => "AC10-XT.20";
    }
}
