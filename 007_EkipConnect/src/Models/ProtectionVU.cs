/*
 * Defines VU as a variable-time voltage protection whose constructor fills the kind, initials,
 * name and localized description that Protection exposes.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    /// <summary>
    /// VU 47 – Funzione di massima tensione inversa
    /// </summary>
    public class ProtectionVU : VariableTimeProtection
    {
        public ProtectionVU()
        {
            _protectionKind = ProtectionKind.VoltageProtection;
            _initials = "VU";
            _name = "VU 47";
            _description = SharedLocals.ProtectionTypeVU;
        }
    }
}
