/*
 * Defines the G protection as a variable-time current protection, setting only its kind, initials,
 * name and localized description.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    public class ProtectionG : VariableTimeProtection
    {
        public ProtectionG()
        {
            _protectionKind = ProtectionKind.CurrentProtection;
            _initials = "G";
            _name = "G 50";
            _description = SharedLocals.ProtectionTypeG;
        }
    }
}
