/*
 * Frequency protection package for an XT7, reusing the Emax2 display logic with the XT5 feature
 * identifier.
 */
namespace EkipConnect.Models
{
    public class FrequencyProtectionPackageXt7 : FrequencyProtectionPackageEmax2d
    {
        public FrequencyProtectionPackageXt7(XT7 xt7) : base(xt7)
        {
        }
        public override string FeatureId => "AC13-XT.20";

    }
}
