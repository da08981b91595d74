using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    /// <summary>
    /// UV 27 – Funzione di minima tensione
    /// </summary>
    public class ProtectionUV : VariableTimeProtection
    {
        #region binding names
        /// <summary>
        /// Names of the bindings that feed one property from several registers, one per curve or range.
        /// </summary>
        public const string ThresholdMaxV219 = nameof(ThresholdMaxV219);
        public const string ThresholdMinV220 = nameof(ThresholdMinV220);
        #endregion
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
