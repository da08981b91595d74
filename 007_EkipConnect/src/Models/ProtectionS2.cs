using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    /// <summary>
    /// S2 50 – Funzione di massima corrente 2
    /// </summary>
    public class ProtectionS2 : ProtectionS
    {
        public ProtectionS2()
        {
            // The current kind comes from ProtectionS, so S2 changes only its identity strings.
            _initials = "S2";
            _name = "S2 50";
            _description = SharedLocals.ProtectionTypeS2;
        }
    }
}
