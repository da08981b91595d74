using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    /// <summary>
    /// OF 81H – Funzione di massima frequenza
    /// </summary>
    public class ProtectionOF : VariableTimeProtection
    {
        public ProtectionOF()
        {
            // Frequency kind is set here, so OF2 gets it through the base constructor and does not
            // repeat it.
            _protectionKind = ProtectionKind.FrequencyProtection;
            _initials = "OF";
            _name = "OF 81H";
            _description = SharedLocals.ProtectionTypeOF;
        }
    }
}
