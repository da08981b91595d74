/*
 * Defines UP as a variable-time power protection whose constructor fills the kind, initials, name
 * and localized description that Protection exposes.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    /// <summary>
    /// UP 32LF – Funzione di minima potenza
    /// </summary>
    public class ProtectionUP : VariableTimeProtection
    {
        public ProtectionUP()
        {
            _protectionKind = ProtectionKind.PowerProtection;
            _initials = "UP";
            _name = "UP 32LF";
            _description = SharedLocals.ProtectionTypeUP;
        }
    }
}
