using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    /// <summary>
    /// RC 64/50N – Funzione di guasto a terra tramite toroide esterno
    /// </summary>
    public class ProtectionRC : VariableTimeProtection
    {
        public ProtectionRC() : base()
        {
            _protectionKind = ProtectionKind.EarthProtectionWithExternalToroid;
            _initials = "Rc";
            _name = "Rc 64/50N";
            _description = SharedLocals.ProtectionTypeRC;
            // Rc is the only protection shown that starts enabled; every other one starts
            // disabled, the bool default.
            _enabled = true;
        }
    }
}
