/*
 * Reuses the Emax2d frequency protection package for an XT24 device and changes only its FeatureId
 * string.
 */
namespace EkipConnect.Models
{
    public class FrequencyProtectionPackageXt24 : FrequencyProtectionPackageEmax2d
    {
        public FrequencyProtectionPackageXt24(XT24 xt24) : base(xt24)
        {

        }

        public override string FeatureId => "AB13-XT.10";
    }
}
