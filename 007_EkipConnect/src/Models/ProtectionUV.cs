using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    /// <summary>
    /// UV 27 – Funzione di minima tensione
    /// </summary>
    public class ProtectionUV : VariableTimeProtection
    {
        public ProtectionUV()
        {
            // Voltage kind, inherited unchanged by ProtectionUV2.
            _protectionKind = ProtectionKind.VoltageProtection;
            _initials = "UV";
            _name = "UV 27";
            _description = SharedLocals.ProtectionTypeUV;
        }
    }
}
