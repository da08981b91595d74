using EkipConnect.Attributes;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    /// <summary>
    /// Base for every trip-unit function; subclasses set the protected fields in their
    /// constructors, and only Initials and Description raise change notification.
    /// </summary>
    public abstract class Protection : DeviceBindableBase
    {
        /// <summary>
        /// MaxValue marks "never trips" so callers can compare times without a separate flag.
        /// </summary>
        public static readonly double INFINITE_TIME = double.MaxValue;

        protected string _initials;
        protected string _name;
        protected string _description;
        protected ProtectionKind _protectionKind;
        protected bool _enabled;
        protected Breaker _breaker;

        /// <summary>
        /// Descendant(false) marks this back-reference to the owning breaker as not a descendant.
        /// </summary>
        [Descendant(false)]
        public Breaker Breaker
        {
            get { return _breaker; }
            set
            {
                // The hooks run only on a real change, so assigning the same breaker again does
                // not fire them.
                if (_breaker != value)
                {
                    // The hook runs while _breaker still holds the old breaker, so an override can
                    // detach from it before the swap.
                    onBreakerChanging();
                    _breaker = value;
                    onBreakerChanged();
                }
            }
        }

        public string Initials
        {
            get { return _initials; }
            protected set
            {
                SetProperty(ref _initials, value);
            }
        }

        /// <summary>
        /// Read-only with no notification; the name is fixed once the constructor sets it.
        /// </summary>
        public string Name => _name;

        public string Description
        {
            get { return _description; }
            protected set
            {
                SetProperty(ref _description, value);
            }
        }

        public ProtectionKind ProtectionKind => _protectionKind;
        public bool Enabled
        {
            get { return _enabled; }
            set { SetProperty(ref _enabled, value); }
        }

        protected virtual void onBreakerChanging()
        {

        }

        protected virtual void onBreakerChanged()
        {

        }

        /// <summary>
        /// Calcola il tempo di intervento della funzione di protezione.
        /// </summary>
        /// <param name="physicalQuantity">
        /// Grandezza fisica di riferimento per la funzione di protezione.
        /// Esempi: corrente, tensione.
        /// </param>
        /// <returns>
        /// Periodo di tempo.<br/>
        /// Per indicare un tempo infinito viene utilizzato il valore <typeref name="INFINITE_TIME"/>.
        /// </returns>
        public virtual double ComputeTime(double physicalQuantity)
        {
            // Default is a function that never trips; subclasses override it to compute a real
            // time.
            return INFINITE_TIME;
        }

        public virtual void PollCustom() { }
    }
}
