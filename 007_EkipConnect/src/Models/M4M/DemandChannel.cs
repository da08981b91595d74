using EkipConnect.Helpers;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Classe che rappresenta un canale del demand
    /// </summary>
    public class DemandChannel : NotifyPropertyChangedBase
    {
        #region Private Fields

        private ObisMeasure _measure;

        #endregion Private Fields

        #region Public Properties

        /// <summary>
        /// Misura fissata dallo specifico canale
        /// </summary>
        public ObisMeasure Measure
        {
            get { return _measure; }
            set
            {
                SetProperty(ref _measure, value);
            }
        }

        #region TraceType

        /// <summary>
        /// Scelta del tipo di traccia da visualizzare
        /// </summary>
        private DemandTraceType _traceType = DemandTraceType.Both;

        /// <summary>
        /// Scelta del tipo di traccia da visualizzare
        /// </summary>
        public DemandTraceType TraceType
        {
            get { return _traceType; }
            set
            {
                SetProperty(ref _traceType, value);
            }
        }

        #endregion TraceType

        #region Level

        /// <summary>
        /// Scelta dei livelli di soglia visualizzati
        /// </summary>
        private DemandLevel _level = DemandLevel._1Level;

        /// <summary>
        /// Scelta dei livelli di soglia visualizzati
        /// </summary>
        public DemandLevel Level
        {
            get { return _level; }
            set
            {
                SetProperty(ref _level, value);
            }
        }

        #endregion Level

        #endregion Public Properties

        #region Public Constructors

        public DemandChannel()
        {
        }

        #endregion Public Constructors

        #region Public Methods

        /// <summary>
        /// Measure is a reference copy, so source and destination share the same ObisMeasure
        /// instance.
        /// </summary>
        public void CopyTo(DemandChannel destination)
        {
            destination.Measure = this.Measure;
            destination.TraceType = TraceType;
            destination.Level = Level;
        }

        /// <summary>
        /// Measure is compared by reference with ==, unless ObisMeasure overloads it. Equals is
        /// overridden without GetHashCode.
        /// </summary>
        public override bool Equals(object obj)
        {
            var otherChannel = obj as DemandChannel;
            if (otherChannel == null)
            {
                return false;
            }
            else
            {
                return otherChannel.Measure == this.Measure &&
                    otherChannel.TraceType == TraceType &&
                    otherChannel.Level == Level;
            }
        }

        #endregion Public Methods
    }
}
