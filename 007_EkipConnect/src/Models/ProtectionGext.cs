/*
 * Defines the Gext protection as a variable-time current protection that sets only its kind,
 * initials, name and localized description.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    public class ProtectionGext : VariableTimeProtection
    {
        public ProtectionGext()
        {
            _protectionKind = ProtectionKind.CurrentProtection;
            _initials = "Gext";
            _name = "Gext 50G";
            _description = SharedLocals.ProtectionTypeGext;
        }
    }
}
