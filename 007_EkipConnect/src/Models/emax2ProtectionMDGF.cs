/*
 * MDGF variant of emax2ProtectionGext whose constructor marks it a current protection and sets its
 * initials, display name and localized description.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    public class emax2ProtectionMDGF : emax2ProtectionGext
    {
        public emax2ProtectionMDGF() : base()
        {
            _protectionKind = ProtectionKind.CurrentProtection;
            _initials = "MDGF";
            _name = "MDGF 50G";
            _description = SharedLocals.ProtectionTypeMDGF;
        }
    }
}
