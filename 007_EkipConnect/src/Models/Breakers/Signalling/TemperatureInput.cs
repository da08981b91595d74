/*
 * Models one temperature input channel holding a compensation line slope, an intercept and a
 * temperature, each stored through SetProperty. In this class the three values are independent:
 * setting the slope or intercept does not recompute Temperature.
 */
using EkipConnect.Models.Signalling;

namespace EkipConnect.Models.Breakers.Signalling
{
    public class TemperatureInput : Signal
    {
        private double _compensationLineSlope;
        private double _compensationLineIntercept;
        private double _temperature;


        public TemperatureInput(Module parentModule) : base(parentModule)
        {
        }

        public double CompensationLineSlope
        {
            get => _compensationLineSlope;
            set => SetProperty(ref _compensationLineSlope, value);
        }

        public double CompensationLineIntercept
        {
            get => _compensationLineIntercept;
            set => SetProperty(ref _compensationLineIntercept, value);
        }


        public double Temperature
        {
            get => _temperature;
            set => SetProperty(ref _temperature, value);
        }

    }
}
