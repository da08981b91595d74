/*
 * Defines the IU protection as a variable-time current protection; its description comes from the
 * ProtectionTypeUI resource.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    //46
    public class ProtectionIU : VariableTimeProtection
    {
        public ProtectionIU()
        {
            _protectionKind = ProtectionKind.CurrentProtection;
            _initials = "IU";
            _name = "IU 46";
            _description = SharedLocals.ProtectionTypeUI;
        }
    }
}
