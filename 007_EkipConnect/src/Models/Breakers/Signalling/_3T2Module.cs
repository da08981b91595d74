/*
 * Builds a 3T module whose inputs are current sensor I51 followed by temperature sensors I54, I53
 * and I52, with measures in that same order, starting with I51Current.
 */
using EkipConnect.Models.Signalling;
using System.Linq;

namespace EkipConnect.Models.Breakers.Signalling
{
    public class _3T2Module : _3TModule
    {
        public _3T2Module()
        {
            // Runs first because initMeasures reads Inputs; in the reverse order, Select on a null
            // Inputs throws ArgumentNullException.
            initInputs();
            initMeasures();
        }

        #region Overrides
        public override string ModuleId => "3T2";

        public override string Name => "3T2";
        #endregion

        #region Methods
        private void initInputs()
        {
            Inputs = new _3TInputCollection(this);

            Inputs.Add(new _3TCurrentSensor("I51"));
            Inputs.Add(new _3TTemperatureSensor("I54"));
            Inputs.Add(new _3TTemperatureSensor("I53"));
            Inputs.Add(new _3TTemperatureSensor("I52"));
        }

        private void initMeasures()
        {
            MeasureCollection = new MeasureCollectionBase(Inputs.Select(x => x.Measure));
        }
        #endregion
    }
}
