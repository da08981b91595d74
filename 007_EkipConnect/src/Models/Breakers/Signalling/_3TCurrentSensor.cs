
/*
 * Current input whose Measure is created on first read and then cached, named from Name, for
 * example I41Current for I41.
 */
namespace EkipConnect.Models.Breakers.Signalling
{
    public class _3TCurrentSensor : _3TInput
    {
        private CurrentMeasure _measure;

        public _3TCurrentSensor(string name) : base(name)
        {
        }

        #region Overrides
        public override Measure Measure => _measure ?? (_measure = new CurrentMeasure($"{Name}Current"));

        #endregion
    }
}
