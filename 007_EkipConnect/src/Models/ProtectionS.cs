/*
 * Defines S as a variable-time current protection whose constructor fills the kind, initials, name
 * and description fields Protection reads back.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    /// <summary>
    /// S 50 – Funzione di massima corrente
    /// </summary>
    public class ProtectionS : VariableTimeProtection
    {
        public ProtectionS()
        {
            _protectionKind = ProtectionKind.CurrentProtection;
            _initials = "S";
            _name = "S 50";
            _description = SharedLocals.ProtectionTypeS;
        }
    }
}
