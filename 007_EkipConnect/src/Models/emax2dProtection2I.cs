/*
 * Extends the 2I protection with on and off delays, a second-I mode, a function selector and zone
 * selectivity, and adds a validity poll after the base custom poll.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    public class emax2dProtection2I : Protection2I, IZoneSelectivityProvider
    {
        protected double _delayOff;
        protected double _delayOn;
        private SecondIMode _secondIMode;
        /// <summary>
        /// Stored as a raw int; nothing here limits it to the 0 and 1 values the summary lists.
        /// </summary>
        private int _function;

        public double DelayOff
        {
            get { return _delayOff; }
            set { SetProperty(ref _delayOff, value); }
        }

        public double DelayOn
        {
            get { return _delayOn; }
            set { SetProperty(ref _delayOn, value); }
        }

        public SecondIMode SecondIMode
        {
            get { return _secondIMode; }
            set { SetProperty(ref _secondIMode, value); }
        }

        /// <summary>
        /// Type of function (0 - standard 2I, 1 - additional S/I/G)
        /// </summary>
        public int Function
        {
            get { return _function; }
            set { SetProperty(ref _function, value); }
        }

        /// <summary>
        /// On every call the base poll runs first, then PollValidity.
        /// </summary>
        public override void PollCustom()
        {
            base.PollCustom();
            PollValidity();
        }

        #region IZoneSelectivityProvider Members

        /// <summary>
        /// Created once per instance and exposed get-only.
        /// </summary>
        public ZoneSelectivity ZoneSelectivity { get; } = new ZoneSelectivity();

        #endregion
    }
}
