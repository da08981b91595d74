/*
 * Reuses the Emax2d adaptive protection package for an XT24 device and changes only its FeatureId
 * string.
 */
namespace EkipConnect.Models
{
    public class AdaptiveProtectionPackageXt24 : AdaptiveProtectionPackageEmax2d
    {
        public AdaptiveProtectionPackageXt24(XT24 xt24) : base(xt24)
        {

        }

        public override string FeatureId => "AB16-XT.10";
    }
}
