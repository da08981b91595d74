/*
 * Advanced voltage protection package for an XT7, sharing the XT5 feature identifier and all
 * inherited Emax2 display logic.
 */
namespace EkipConnect.Models
{
    public class AdvancedVoltageProtectionPackageXt7 : AdvancedVoltageProtectionPackageEmax2d
    {
        public AdvancedVoltageProtectionPackageXt7(XT7 xt7) : base(xt7)
        {
        }

        public override string FeatureId => "AC12-XT.20";
    }
}
