using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    /// <summary>
    /// RP 32R – Funzione di massima potenza diretta
    /// </summary>
    public class ProtectionRP : VariableTimeProtection
    {
        public ProtectionRP()
        {
            // Power kind; this shares the threshold and time model with OP, OQ and UP.
            _protectionKind = ProtectionKind.PowerProtection;
            _initials = "RP";
            _name = "RP 32R";
            _description = SharedLocals.ProtectionTypeRP;
        }
    }
}
