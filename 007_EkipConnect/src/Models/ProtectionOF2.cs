/*
 * Defines OF2, which reuses all of ProtectionOF and replaces only its identifying text.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    /// <summary>
    /// OF2 81H – Funzione di massima frequenza 2
    /// </summary>
    public class ProtectionOF2 : ProtectionOF
    {
        public ProtectionOF2() : base()
        {
            // base() has already set this same kind, so this line changes nothing.
            _protectionKind = ProtectionKind.FrequencyProtection;
            _initials = "OF2";
            _name = "OF2 81H";
            _description = SharedLocals.ProtectionTypeOF2;
        }
    }
}
