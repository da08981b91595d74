/*
 * Defines the MCR protection as a variable-time current protection, setting only its kind,
 * initials, name and localized description.
 */
namespace EkipConnect.Models
{
    public class ProtectionMCR : VariableTimeProtection
    {
        public ProtectionMCR()
        {
            _protectionKind = ProtectionKind.CurrentProtection;
            _initials = "MCR";
            _name = "MCR";
            _description = EkipConnect.Resources.Localization.SharedLocals.ProtectionTypeMCR;
        }
    }
}
