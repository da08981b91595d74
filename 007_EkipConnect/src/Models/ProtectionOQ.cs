using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    /// <summary>
    /// OQ 32OF – Funzione di minima potenza inversa
    /// </summary>
    public class ProtectionOQ : VariableTimeProtection
    {
        public ProtectionOQ()
        {
            // Power kind like OP and RP; only the initials, name and localized description tell
            // these apart.
            _protectionKind = ProtectionKind.PowerProtection;
            _initials = "OQ";
            _name = "OQ 32OF";
            _description = SharedLocals.ProtectionTypeOQ;
        }
    }
}
