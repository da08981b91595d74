/*
 * Abstract base for power gauge views: derived classes fill the active, reactive and apparent
 * gauge collections and implement the three totals, which this class passes through unchanged.
 */
using EkipConnect.Models;
using EkipConnect.Services.Logging;

namespace EkipConnect.Modules
{
    public abstract class GaugePowersViewModel : MeasuresChildViewModel
    {
        protected MeasureGaugeCollection _activePowerGauges;
        protected MeasureGaugeCollection _reactivePowerGauges;
        protected MeasureGaugeCollection _apparentPowerGauges;

        /// <summary>
        /// Backing values a derived class may use for its total properties; this class itself never
        /// reads them.
        /// </summary>
        protected double _activePowerTotal;
        protected double _reactivePowerTotal;
        protected double _apparentPowerTotal;

        protected GaugePowersViewModel(IMeasureProvider measureProvider) : base(measureProvider)
        {
            
        }

        public MeasureGaugeCollection ActivePowerGauges => _activePowerGauges;

        public MeasureGaugeCollection ReactivePowerGauges => _reactivePowerGauges;

        public MeasureGaugeCollection ApparentPowerGauges => _apparentPowerGauges;

        public abstract double ActivePowerTotal { get; }

        public abstract double ReactivePowerTotal { get; }

        public abstract double ApparentPowerTotal { get; }
    }
}
