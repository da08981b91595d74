/*
 * Exposes an emax2ProtectionMDGF through the emax2ProtectionGextViewModel base and adds no
 * properties; the typed reference is stored but not read here.
 */
using EkipConnect.Attributes;
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    public class emax2ProtectionMDGFViewModel : emax2ProtectionGextViewModel
    {
        private readonly emax2ProtectionMDGF _protection;

        public emax2ProtectionMDGFViewModel(emax2ProtectionMDGF protection)
            : base(protection)
        {
            _protection = protection;
        }
    }
}
