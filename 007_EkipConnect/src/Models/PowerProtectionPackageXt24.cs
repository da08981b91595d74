/*
 * Reuses the Emax2d power protection package for an XT24 device and changes only its FeatureId
 * string.
 */
namespace EkipConnect.Models
{
    public class PowerProtectionPackageXt24 : PowerProtectionPackageEmax2d
    {
        public PowerProtectionPackageXt24(XT24 xt24) : base(xt24)
        {

        }

        public override string FeatureId => "AB14-XT.10";
    }
}
