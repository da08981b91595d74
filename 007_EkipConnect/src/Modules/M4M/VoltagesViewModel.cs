/*
 * Feeds six voltage gauges, V1 to V3 and V12 to V31, and scales them from the voltage transformer
 * ratio numerator. ConfigurePoll adds that numerator to the poll, and its changes reach
 * updateMaxValues through the configuration's PropertyChanged event.
 */
using System;
using System.Linq;
using EkipConnect.Models.M4M;

namespace EkipConnect.Modules.M4M
{
    /// <summary>
    /// A concrete implementation of <see cref="GaugeVoltagesViewModel"/>.
    /// </summary>
    public class VoltagesViewModel : GaugeVoltagesViewModel
    {
        #region Fields

        private readonly M4MBase _m4m;

        private const double MAX_MEASURABLE_VOLTAGE = 240;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new instance of <see cref="VoltagesViewModel"/>
        /// </summary>
        /// <param name="m4m">A representation of a M4M or M4M 20 unit.</param>
        public VoltagesViewModel(M4MBase m4m) : base(m4m)
        {
            _m4m = m4m;

            // Gauges are built before the subscription, so the first scale comes from
            // initViewModel and later ones from the handler.
            initMeasures();
            initViewModel();
            subscribeToModelChanges();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Initializes the configuration of the Modbus map.
        /// </summary>
        protected void initMeasures()
        {
            _measuresToPoll = new[]
            {
                _m4m.MeasureCollection["V1"],
                _m4m.MeasureCollection["V2"],
                _m4m.MeasureCollection["V3"],
                _m4m.MeasureCollection["V12"],
                _m4m.MeasureCollection["V23"],
                _m4m.MeasureCollection["V31"],
            };
        }

        /// <summary>
        /// Initialize the M4M view model.
        /// </summary>
        protected void initViewModel()
        {
            // Gauge order matters: updateMaxValues treats the first three as one group and the
            // last three as another.
            this._voltageGauges = new MeasureGaugeCollection(new[] {
                new MeasureGauge(_m4m.MeasureCollection["V1"]) { MinValue = 0 },
                new MeasureGauge(_m4m.MeasureCollection["V2"]) { MinValue = 0 },
                new MeasureGauge(_m4m.MeasureCollection["V3"]) { MinValue = 0 },
                new MeasureGauge(_m4m.MeasureCollection["V12"]) { MinValue = 0 },
                new MeasureGauge(_m4m.MeasureCollection["V23"]) { MinValue = 0 },
                new MeasureGauge(_m4m.MeasureCollection["V31"]) { MinValue = 0 } });

            updateMaxValues();
        }

        private void subscribeToModelChanges()
        {
            // Only the voltage numerator affects these gauges; other configuration changes are
            // ignored.
            _m4m.Configuration.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "VoltageTransformerRatioNumerator")
                {
                    updateMaxValues();
                }
            };
        }

        private void updateMaxValues()
        {
            int maxVoltage = _m4m.Configuration.VoltageTransformerRatioNumerator;

            // The first three gauges take the numerator itself as their maximum.
            _voltageGauges.Take(3).ToList().ForEach(g => g.MaxValue = maxVoltage);

            // The last three take the numerator scaled by the square root of 3 and rounded up; for
            // example, 230 gives 1.732 × 230 ≈ 398.37, so the maximum is 399.
            _voltageGauges.Skip(3).ToList().ForEach(g =>
                g.MaxValue = Math.Ceiling(Math.Sqrt(3) * maxVoltage));
        }

        /// <inheritdoc/>
        public override void ConfigurePoll()
        {
            _m4m.Configuration.PollProperty("VoltageTransformerRatioNumerator");
            base.ConfigurePoll();
        }

        #endregion
    }
}
