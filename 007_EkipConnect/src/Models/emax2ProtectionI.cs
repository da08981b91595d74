using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    /// <summary>
    /// Emax2 instantaneous protection, with the default trip time set to 0.025.
    /// </summary>
    public class emax2ProtectionI : ProtectionI
    {
        public emax2ProtectionI()
        {
            _time = 0.025;
        }
    }
}
