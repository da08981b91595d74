/*
 * Feeds the power gauges of an M4M unit. It lists twelve per-phase and total active, reactive and
 * apparent power measures to poll, builds three gauges per quantity for phases 1 to 3, and exposes
 * the three totals as properties. The gauge scale comes from the voltage and current transformer
 * ratio numerators. ConfigurePoll adds both numerators to the poll, and their changes reach
 * updateMaxValues through the configuration's PropertyChanged event.
 */
using System.Linq;
using EkipConnect.Models;
using EkipConnect.Models.M4M;

namespace EkipConnect.Modules.M4M
{
    /// <summary>
    /// A concrete implementation of <see cref="GaugePowersViewModel"/>.
    /// </summary>
    public class PowersViewModel : GaugePowersViewModel
    {
        #region Fields

        private readonly M4MBase _m4m;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new instance of <see cref="PowersViewModel"/>
        /// </summary>
        /// <param name="m4m">A representation of a M4M or M4M 20 unit.</param>
        public PowersViewModel(M4MBase m4m) : base(m4m)
        {
            _m4m = m4m;

            // The order matters: initViewModel builds the gauges that updateMaxValues scales, and
            // the subscriptions rescale those same gauges later.
            initMeasures();
            initViewModel();
            subscribeToModelChanges();
        }

        #endregion

        #region Properties

        /// <inheritdoc/>
        public override double ActivePowerTotal => _m4m.MeasureCollection["Ptot"].Value;

        /// <inheritdoc/>
        public override double ReactivePowerTotal => _m4m.MeasureCollection["Qtot"].Value;

        /// <inheritdoc/>
        public override double ApparentPowerTotal => _m4m.MeasureCollection["Stot"].Value;

        #endregion

        #region Methods

        /// <summary>
        /// Initializes the configuration of the Modbus map.
        /// </summary>
        protected void initMeasures()
        {
            // This array is the poll list. The totals back the three total properties, and the
            // per-phase values back the gauges.
            _measuresToPoll = new[]
            {
                // Active powers
                _m4m.MeasureCollection["P1"],
                _m4m.MeasureCollection["P2"],
                _m4m.MeasureCollection["P3"],
                _m4m.MeasureCollection["Ptot"],
                // Reactive powers
                _m4m.MeasureCollection["Q1"],
                _m4m.MeasureCollection["Q2"],
                _m4m.MeasureCollection["Q3"],
                _m4m.MeasureCollection["Qtot"],
                // Apparent powers
                _m4m.MeasureCollection["S1"],
                _m4m.MeasureCollection["S2"],
                _m4m.MeasureCollection["S3"],
                _m4m.MeasureCollection["Stot"],
            };
        }

        /// <summary>
        /// Initialize the M4M view model.
        /// </summary>
        protected void initViewModel()
        {
            // Gauges start at zero; updateMaxValues extends the active and reactive scales below
            // zero so negative readings (export, capacitive) stay on the scale.
            this._activePowerGauges = new MeasureGaugeCollection(new[] {
                new MeasureGauge(_m4m.MeasureCollection["P1"]) { MinValue = 0 },
                new MeasureGauge(_m4m.MeasureCollection["P2"]) { MinValue = 0 },
                new MeasureGauge(_m4m.MeasureCollection["P3"]) { MinValue = 0 } });

            this._reactivePowerGauges = new MeasureGaugeCollection(new[] {
                new MeasureGauge(_m4m.MeasureCollection["Q1"]) { MinValue = 0 },
                new MeasureGauge(_m4m.MeasureCollection["Q2"]) { MinValue = 0 },
                new MeasureGauge(_m4m.MeasureCollection["Q3"]) { MinValue = 0 } });

            this._apparentPowerGauges = new MeasureGaugeCollection(new[] {
                new MeasureGauge(_m4m.MeasureCollection["S1"]) { MinValue = 0 },
                new MeasureGauge(_m4m.MeasureCollection["S2"]) { MinValue = 0 },
                new MeasureGauge(_m4m.MeasureCollection["S3"]) { MinValue = 0 } });

            updateMaxValues();
        }

        private void subscribeToModelChanges()
        {
            // The totals are computed properties over the measures, so each change of a measure's
            // Value has to be forwarded as a change of the matching total.
            _m4m.MeasureCollection["Ptot"].PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(Measure.Value))
                    OnPropertyChanged(nameof(ActivePowerTotal));
            };

            _m4m.MeasureCollection["Qtot"].PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(Measure.Value))
                    OnPropertyChanged(nameof(ReactivePowerTotal));
            };

            _m4m.MeasureCollection["Stot"].PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(Measure.Value))
                    OnPropertyChanged(nameof(ApparentPowerTotal));
            };

            // A change in either ratio numerator rescales every gauge.
            _m4m.Configuration.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "VoltageTransformerRatioNumerator" ||
                    e.PropertyName == "CurrentTransformerRatioNumerator")
                {
                    updateMaxValues();
                }
            };
        }

        private void updateMaxValues()
        {
            var maxCurrent = _m4m.Configuration.CurrentTransformerRatioNumerator;
            var maxVoltage = _m4m.Configuration.VoltageTransformerRatioNumerator;
            // Full-scale power is the product of the two numerators; for example, a current
            // numerator of 5 and a voltage numerator of 400 give 2000.
            var maxPower = maxCurrent * maxVoltage;

            // Active and reactive gauges become symmetric, -2000 to 2000 in that example, while
            // apparent gauges keep their minimum of 0 and only get the maximum of 2000.
            _activePowerGauges.ToList().ForEach(x => { x.MinValue = -maxPower; x.MaxValue = maxPower; });
            _reactivePowerGauges.ToList().ForEach(x => { x.MinValue = -maxPower; x.MaxValue = maxPower; });
            _apparentPowerGauges.ToList().ForEach(x => x.MaxValue = maxPower);
        }

        /// <inheritdoc/>
        public override void ConfigurePoll()
        {
            // Both numerators join the poll before the base poll setup, so the gauge scale follows
            // the device configuration as it is read.
            _m4m.Configuration.PollProperty("VoltageTransformerRatioNumerator");
            _m4m.Configuration.PollProperty("CurrentTransformerRatioNumerator");
            base.ConfigurePoll();
        }

        #endregion
    }
}
