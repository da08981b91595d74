/*
 * Reuses the Emax2d ROCOF protection package for an XT24 device and changes only its FeatureId
 * string.
 */
namespace EkipConnect.Models
{
    public class RocofProtectionPackageXt24 : RocofProtectionPackageEmax2d
    {
        public RocofProtectionPackageXt24(XT24 xt24) : base(xt24)
        {

        }

        public override string FeatureId => "AB15-XT.10";
    }
}
