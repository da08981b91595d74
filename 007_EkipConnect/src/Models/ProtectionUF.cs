using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    /// <summary>
    /// UF 81L – Funzione di minima frequenza
    /// </summary>
    public class ProtectionUF : VariableTimeProtection
    {
        #region binding names
        /// <summary>
        /// Names of the bindings that feed one property from several registers, one per curve or range.
        /// </summary>
        public const string ThresholdMaxV219 = nameof(ThresholdMaxV219);
        public const string ThresholdMinV220 = nameof(ThresholdMinV220);
        public const string TimeMaxV219 = nameof(TimeMaxV219);
        public const string TimeMinV220 = nameof(TimeMinV220);
        #endregion
        public ProtectionUF()
        {
            // Frequency kind, shared with OF and ROCOF.
            _protectionKind = ProtectionKind.FrequencyProtection;
            _initials = "UF";
            _name = "UF 81L";
            _description = SharedLocals.ProtectionTypeUF;
        }
    }
}
