/*
 * Abstract base for power views that show per-phase bars and a total for active, reactive and
 * apparent power. Subclasses build the protected fields, and the public getters expose them. The
 * getters return null until that happens.
 */
namespace EkipConnect.Modules
{
    public abstract class BarPowersViewModel : MeasuresChildViewModel
    {
        protected MeasureBarCollection _activePowerBars;
        protected MeasureBarCollection _reactivePowerBars;
        protected MeasureBarCollection _apparentPowerBars;
        protected MeasureValueViewModel _activePowerTotal;
        protected MeasureValueViewModel _reactivePowerTotal;
        protected MeasureValueViewModel _apparentPowerTotal;

        protected BarPowersViewModel(EkipConnect.Models.IMeasureProvider measureProvider) : base(measureProvider)
        {
        }

        public MeasureBarCollection ActivePowerBars => _activePowerBars;
        public MeasureValueViewModel ActivePowerTotal => _activePowerTotal;
        public MeasureBarCollection ReactivePowerBars => _reactivePowerBars;
        public MeasureValueViewModel ReactivePowerTotal => _reactivePowerTotal;
        public MeasureBarCollection ApparentPowerBars => _apparentPowerBars;
        public MeasureValueViewModel ApparentPowerTotal => _apparentPowerTotal;

        /// <summary>
        /// Turns a measure into display text. NaN shows as "N/A"; otherwise the raw value and unit
        /// are joined with a space, so a value of 12.5 with unit "kW" gives "12.5 kW".
        /// </summary>
        protected string powerValue(EkipConnect.Models.Measure power)
        {
            if (!double.IsNaN(power.Value))
                return $"{power.Value} {power.Unit}";

            return "N/A";
        }
    }
}
