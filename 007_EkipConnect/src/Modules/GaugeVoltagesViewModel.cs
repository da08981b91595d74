/*
 * Serves three voltage gauges out of a collection that derived classes fill. The
 * ModuleAndPhaseAngle view type picks indexes 0 to 2, and any other type picks 3 to 5, so the
 * second layout needs at least six gauges.
 */
using EkipConnect.Models;
using EkipConnect.Helpers;

namespace EkipConnect.Modules
{
    public class GaugeVoltagesViewModel : MeasuresChildViewModel
    {
        protected MeasureGaugeCollection _voltageGauges;
        public GaugeVoltagesOptionsView OptionsView { get; } = new GaugeVoltagesOptionsView();

        public GaugeVoltagesViewModel(EkipConnect.Models.IMeasureProvider measureProvider) : base(measureProvider)
        {
            
        }

        public MeasureGaugeCollection VoltageGauges
        {
            get => _voltageGauges;
        }

        public MeasureGauge FirstVoltage
        {
            // The view type is read on every access, so after SetViewType the next read returns
            // the other gauge of the pair, for example index 3 instead of 0.
            get =>  OptionsView.ViewType == GaugeVoltageViewType.ModuleAndPhaseAngle ?
                    _voltageGauges[0] : _voltageGauges[3];
        }

        public MeasureGauge SecondVoltage
        {
            get => OptionsView.ViewType == GaugeVoltageViewType.ModuleAndPhaseAngle ?
                    _voltageGauges[1] : _voltageGauges[4];
        }

        public MeasureGauge ThirdVoltage
        {
            get => OptionsView.ViewType == GaugeVoltageViewType.ModuleAndPhaseAngle ?
                    _voltageGauges[2] : _voltageGauges[5];
        }

        public void SetViewType(GaugeVoltageViewType viewType)
        {
            OptionsView.ViewType = viewType;
        }
    }
}
