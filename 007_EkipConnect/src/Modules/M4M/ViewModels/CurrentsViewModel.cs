/*
 * Shows the M4M phase currents IL1–IL3 and the neutral current INe as four gauges that start at 0.
 * Each gauge's upper limit comes from the device configuration: the three phase gauges use
 * CurrentTransformerRatioNumerator and the neutral gauge uses NeutralTransformerRatioNumerator. A
 * handler on Configuration.PropertyChanged recomputes these limits when either numerator changes,
 * and ConfigurePoll adds both numerators to the poll before the base polling. The constructor must
 * build the gauges before it subscribes, because the handler indexes _currentGauges.
 */
using EkipConnect.Models;
using EkipConnect.Models.M4M;
using EkipConnect.Resources.Localization;
using System.Linq;
using System.Linq.Expressions;

namespace EkipConnect.Modules.M4M.ViewModels
{
    public class CurrentsViewModel : GaugeCurrentsViewModel, IPollable
    {
        private readonly M4MBase _m4m;

        #region Constructor
        public CurrentsViewModel(M4MBase m4m)
            : base(m4m)
        {
            _m4m = m4m;
            
            initMeasures();
            initViewModel();
            // Comes after initViewModel so the handler never runs while _currentGauges is still
            // unset.
            subscribeToModelChanges();
        }
        #endregion

        #region Initialization Methods
        protected void initMeasures()
        {
            _measuresToPoll = new Measure[]
            {
                _m4m.MeasureCollection["IL1"],
                _m4m.MeasureCollection["IL2"],
                _m4m.MeasureCollection["IL3"],
                _m4m.MeasureCollection["INe"]
            };
        }

        protected void initViewModel()
        {
            _currentGauges = new MeasureGaugeCollection(new MeasureGauge[]
            {
                new MeasureGauge(_m4m.MeasureCollection["IL1"]) { MinValue = 0 },
                new MeasureGauge(_m4m.MeasureCollection["IL2"]) { MinValue = 0 },
                new MeasureGauge(_m4m.MeasureCollection["IL3"]) { MinValue = 0 },
                new MeasureGauge(_m4m.MeasureCollection["INe"]) { MinValue = 0 },
            });

            updateMaxValues();
        }

        private void subscribeToModelChanges()
        {
            _m4m.Configuration.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "CurrentTransformerRatioNumerator" ||
                    e.PropertyName == "NeutralTransformerRatioNumerator")
                {
                    updateMaxValues();
                }
            };
        }

        private void updateMaxValues()
        {
            // Relies on gauge order: the first three are the phases and index 3 is the neutral.
            // With a phase numerator of 400 and a neutral numerator of 200, gauges IL1–IL3 span
            // 0–400 and INe spans 0–200.
            _currentGauges.Take(3).ToList().ForEach(g => g.MaxValue = _m4m.Configuration.CurrentTransformerRatioNumerator);
            _currentGauges[3].MaxValue = _m4m.Configuration.NeutralTransformerRatioNumerator;
        }

        public override void ConfigurePoll()
        {
            // Both numerators are polled so that changes reach the PropertyChanged handler that
            // resizes the gauges.
            _m4m.Configuration.PollProperty("CurrentTransformerRatioNumerator");
            _m4m.Configuration.PollProperty("NeutralTransformerRatioNumerator");
            base.ConfigurePoll();
        }
        #endregion
    }
}
