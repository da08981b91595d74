using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    /// <summary>
    /// UF 81L – Funzione di minima frequenza
    /// </summary>
    public class ProtectionUF : VariableTimeProtection
    {
        public ProtectionUF()
        {
            // Frequency kind, shared with OF and ROCOF.
            _protectionKind = ProtectionKind.FrequencyProtection;
            _initials = "UF";
            _name = "UF 81L";
            _description = SharedLocals.ProtectionTypeUF;
        }
    }
}
