using EkipConnect.Attributes;

namespace EkipConnect.Models
{
    /// <summary>
    /// Classe base per i warning di un breaker
    /// </summary>
    public abstract class Warning : DeviceBindableBase
    {
        /// <summary>
        /// Identificativo del warning
        /// </summary>
        public abstract string Id { get; }

        /// <summary>
        /// Breaker associato al warning
        /// </summary>
        [Descendant(false)]
        public Breaker Breaker { get; set; }
    }
}
