using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    /// <summary>
    /// ROCOF 81R – Funzionalità ROCOF
    /// </summary>
    public class ProtectionROCOF : VariableTimeProtection
    {
        public ProtectionROCOF()
        {
            _protectionKind = ProtectionKind.FrequencyProtection;
            _initials = "ROCOF";
            _name = "ROCOF 81R";
            _description = SharedLocals.ProtectionTypeROCOF;
        }

        /// <summary>
        /// The first declared enum member is the value until TripDirection is set, because C#
        /// starts the field at zero.
        /// </summary>
        private RocofTripDirection _tripDirection;

        /// <summary>
        /// Direzione del trip funzione ROCOF
        /// (valori possibili: Avanti | Indietro | Avanti e indietro)
        /// </summary>
        public RocofTripDirection TripDirection
        {
            get { return _tripDirection; }
            // SetProperty raises change notification, so a bound direction selector refreshes when
            // the value changes.
            set { SetProperty(ref _tripDirection, value); }
        }
    }
}
