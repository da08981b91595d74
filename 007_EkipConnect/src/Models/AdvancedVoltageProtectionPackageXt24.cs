/*
 * Reuses the Emax2d advanced voltage protection package for an XT24 device and changes only its
 * FeatureId string.
 */
namespace EkipConnect.Models
{
    public class AdvancedVoltageProtectionPackageXt24 : AdvancedVoltageProtectionPackageEmax2d
    {
        public AdvancedVoltageProtectionPackageXt24(XT24 xt24) : base(xt24)
        {

        }

        public override string FeatureId => "AB12-XT.10";
    }
}
