/*
 * Exposes current gauges and min/max values to a gauge view. The constructor only passes the
 * provider to the base, so these fields stay null unless a derived class sets them.
 */
using EkipConnect.Models;
using EkipConnect.Services.Logging;

namespace EkipConnect.Modules
{
    public class GaugeCurrentsViewModel : MeasuresChildViewModel
    {
        protected MeasureGaugeCollection _currentGauges;
        protected MeasureValueViewModel _minCurrent;
        protected MeasureValueViewModel _maxCurrent;

        public GaugeCurrentsViewModel(IMeasureProvider measureProvider) : base(measureProvider)
        {

        }

        public MeasureGaugeCollection CurrentGauges => _currentGauges;

        public MeasureValueViewModel MinCurrent => _minCurrent;

        public MeasureValueViewModel MaxCurrent => _maxCurrent;
    }
}
