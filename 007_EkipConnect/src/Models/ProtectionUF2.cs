using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    /// <summary>
    /// UF2 81L – Funzione di minima frequenza 2
    /// </summary>
    public class ProtectionUF2 : ProtectionUF
    {
        public ProtectionUF2()
        {
            // Kind is set by ProtectionUF, so UF2 remains a frequency protection.
            _initials = "UF2";
            _name = "UF2 81L";
            _description = SharedLocals.ProtectionTypeUF2;
        }
    }
}
