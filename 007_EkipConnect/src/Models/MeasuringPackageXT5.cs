/*
 * Measuring package for an XT5, replacing only the Emax2 display feature identifier.
 */
namespace EkipConnect.Models
{
    public class MeasuringPackageXt5 : MeasuringPackageEmax2d
    {

        public MeasuringPackageXt5(XT5 xt5) : base(xt5)
        {
        }

        public override string FeatureId => "AC10-XT.20";

    }
}
