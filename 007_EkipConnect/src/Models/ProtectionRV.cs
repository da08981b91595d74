using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    /// <summary>
    /// RV 59N – Funzione di massima tensione omopolare
    /// </summary>
    public class ProtectionRV : VariableTimeProtection
    {
        public ProtectionRV()
        {
            // Voltage kind, shared with OV, UV and VU.
            _protectionKind = ProtectionKind.VoltageProtection;
            _initials = "RV";
            _name = "RV 59N";
            _description = SharedLocals.ProtectionTypeRV;
        }
    }
}
