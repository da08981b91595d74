/*
 * Frequency protection package for an XT5, reusing the Emax2 display logic with its own feature
 * identifier.
 */
namespace EkipConnect.Models
{
    public class FrequencyProtectionPackageXt5 : FrequencyProtectionPackageEmax2d
    {
        public FrequencyProtectionPackageXt5(XT5 xt5) : base(xt5)
        {
        }

        public override string FeatureId => "AC13-XT.20";
    }
}
