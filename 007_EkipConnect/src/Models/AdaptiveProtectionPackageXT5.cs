/*
 * Reuses the inherited Emax2 display adaptive protection package for an XT5 device, replacing only
 * its feature identifier string.
 */
namespace EkipConnect.Models
{
    public class AdaptiveProtectionPackageXt5 : AdaptiveProtectionPackageEmax2d
    {
        public AdaptiveProtectionPackageXt5(XT5 xt5) : base(xt5)
        {
        }

        public override string FeatureId => "AC16-XT.20";
    }
}
