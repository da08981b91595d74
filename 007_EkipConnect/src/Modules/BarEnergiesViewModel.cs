using EkipConnect.Models;

namespace EkipConnect.Modules
{
    public abstract class BarEnergiesViewModel : MeasuresChildViewModel
    {
        /// <summary>
        /// Total energy bars collection.
        /// Updated when measures are polled.
        /// </summary>
        protected MeasureBarCollection _totalEnergyBars;

        /// <summary>
        /// Active energy bars collection.
        /// Updated when measures are polled.
        /// </summary>
        protected MeasureBarCollection _activeEnergyBars;

        /// <summary>
        /// Reactive energy bars collection.
        /// Updated when measures are polled.
        /// </summary>
        protected MeasureBarCollection _reactiveEnergyBars;

        /// <summary>
        /// Initializes base instance.
        /// </summary>
        /// <param name="measureProvider">Measures provider instance.</param>
        protected BarEnergiesViewModel(IMeasureProvider measureProvider) : base(measureProvider)
        {
        }

        /// <summary>
        /// Returns total energy bars collection.
        /// </summary>
        public MeasureBarCollection TotalEnergyBars { get { return _totalEnergyBars; } }

        /// <summary>
        /// Returns active energy bars collection.
        /// </summary>
        public MeasureBarCollection ActiveEnergyBars { get { return _activeEnergyBars; } }

        /// <summary>
        /// Returns reactive energy bars collection.
        /// </summary>
        public MeasureBarCollection ReactiveEnergyBars { get { return _reactiveEnergyBars; } }

        /// <summary>
        /// Execute "EnergyCountersReset" action on measure collection.
        /// </summary>
        public void EnergyCountersReset()
        {
            // The reset goes to the device through the shared measure collection, so every panel
            // bound to these energy measures sees the new values on the next poll.
            _measureProvider.MeasureCollection.ExecuteAction("EnergyCountersReset");
        }
    }
}
