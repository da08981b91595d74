/*
 * Defines OP as a variable-time power protection whose constructor fills the kind, initials, name
 * and localized description that Protection exposes.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    /// <summary>
    /// OP 32OF – Funzione di massima potenza
    /// </summary>
    public class ProtectionOP : VariableTimeProtection
    {
        public ProtectionOP()
        {
            _protectionKind = ProtectionKind.PowerProtection;
            _initials = "OP";
            _name = "OP 32OF";
            _description = SharedLocals.ProtectionTypeOP;
        }
    }
}
