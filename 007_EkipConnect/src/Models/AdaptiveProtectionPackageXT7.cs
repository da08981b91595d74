/*
 * Reuses the inherited adaptive protection package for an XT7 device, with the same feature
 * identifier as the XT5 variant.
 */
namespace EkipConnect.Models
{
    public class AdaptiveProtectionPackageXt7 : AdaptiveProtectionPackageEmax2d
    {
        public AdaptiveProtectionPackageXt7(XT7 xt7) : base(xt7)
        {
        }

        public override string FeatureId => "AC16-XT.20";
    }
}
