using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    /// <summary>
    /// OV 59 – Funzione di massima tensione
    /// </summary>
    public class ProtectionOV : VariableTimeProtection
    {
        public ProtectionOV()
        {
            // Voltage kind is set here and inherited unchanged by ProtectionOV2.
            _protectionKind = ProtectionKind.VoltageProtection;
            _initials = "OV";
            _name = "OV 59";
            _description = SharedLocals.ProtectionTypeOV;
        }
    }
}
