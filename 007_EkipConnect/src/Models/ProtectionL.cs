/*
 * Defines the L protection as a variable-time current protection with its kind, initials, name and
 * localized description.
 */
namespace EkipConnect.Models
{
    public class ProtectionL : VariableTimeProtection
    {
        public ProtectionL()
        {
            _protectionKind = ProtectionKind.CurrentProtection;
            _initials = "L";
            _name = "L 49";
            _description = EkipConnect.Resources.Localization.SharedLocals.ProtectionTypeL;
        }
    }
}
