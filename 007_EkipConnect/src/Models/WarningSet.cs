using EkipConnect.Attributes;

namespace EkipConnect.Models
{
    /// <summary>
    /// Insieme di proprietà di configurazione del Breaker associate ai Warning
    /// </summary>
    public class WarningSet
    {
        private readonly WarningCollection _warnings = new WarningCollection();

        #region Proprietà di descrizione

        /// <summary>
        /// Nome del WarningSet
        /// </summary>
        public string Name { get; set; }

        public string Description { get; set; }

        #endregion Proprietà di descrizione

        #region Proprietà di protezione

        /// <summary>
        /// Breaker associato al WarningSet
        /// </summary>
        [Descendant(false)]
        public Breaker Breaker
        {
            // The set keeps no breaker field of its own; it stores the breaker in its collection,
            // so both always agree.
            get { return _warnings.Breaker; }
            set { _warnings.Breaker = value; }
        }

        /// <summary>
        /// Collezione di Warning di WarningSet
        /// </summary>
        public WarningCollection Warnings
        {
            // Get-only, so the collection and its breaker link cannot be swapped out.
            get { return _warnings; }
        }

        #endregion Proprietà di protezione
    }
}
