using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    /// <summary>
    /// OF 81H – Funzione di massima frequenza
    /// </summary>
    public class ProtectionOF : VariableTimeProtection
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
        public ProtectionOF()
        {
            // Frequency kind is set here, so OF2 gets it through the base constructor and does not
            // repeat it.
            _protectionKind = ProtectionKind.FrequencyProtection;
            _initials = "OF";
            _name = "OF 81H";
            _description = SharedLocals.ProtectionTypeOF;
        }
    }
}
