
/*
 * Temperature input whose Measure is created on first read, named from Name such as
 * I44Temperature, and cached, so a later Name change does not rename it; SensorType goes through
 * SetProperty.
 */
namespace EkipConnect.Models.Breakers.Signalling
{
    public class _3TTemperatureSensor : _3TInput
    {
        private TemperatureMeasure _measure;

        private SensorType _sensorType;

        public _3TTemperatureSensor(string name) : base(name)
        {

        }

        #region Overrides
        public override Measure Measure => _measure ?? (_measure = new TemperatureMeasure($"{Name}Temperature"));
        #endregion

        public SensorType SensorType
        {
            get => _sensorType;
            set => SetProperty(ref _sensorType, value);
        }
    }
}
