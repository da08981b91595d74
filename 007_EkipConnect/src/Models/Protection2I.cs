using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    // For Emax2 models with 2I protection
    public class Protection2I : ProtectionI
    {
        /// <summary>
        /// This reuses the instantaneous trip logic from ProtectionI and changes only the identity
        /// strings.
        /// </summary>
        public Protection2I()
        {
            _initials = "2I";
            _name = "2I 50";
            _description = SharedLocals.ProtectionType2I;
        }
    }

}
