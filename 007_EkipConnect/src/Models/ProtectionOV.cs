using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    /// <summary>
    /// OV 59 – Funzione di massima tensione
    /// </summary>
    public class ProtectionOV : VariableTimeProtection
    {
        #region binding names
        /// <summary>
        /// Names of the bindings that feed one property from several registers, one per curve or range.
        /// </summary>
        public const string ThresholdMaxV219 = nameof(ThresholdMaxV219);
        public const string ThresholdMinV220 = nameof(ThresholdMinV220);
        #endregion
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
