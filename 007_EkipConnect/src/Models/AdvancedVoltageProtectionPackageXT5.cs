/*
 * Advanced voltage protection package for an XT5, keeping the Emax2 display logic and replacing
 * only the feature identifier.
 */
namespace EkipConnect.Models
{
    public class AdvancedVoltageProtectionPackageXt5 : AdvancedVoltageProtectionPackageEmax2d
    {
        public AdvancedVoltageProtectionPackageXt5(XT5 xt5) : base(xt5)
        {
        }

        public override string FeatureId => "AC12-XT.20";
    }
}
