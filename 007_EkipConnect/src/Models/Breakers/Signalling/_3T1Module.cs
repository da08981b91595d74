/*
 * Builds a 3T module with one current sensor and three temperature sensors, then builds a measure
 * collection from those sensors' Measure properties in input order.
 */
using EkipConnect.Models.Signalling;
using System.Linq;

namespace EkipConnect.Models.Breakers.Signalling
{
    public class _3T1Module : _3TModule
    {
        public _3T1Module()
        {
            // Must run before initMeasures, which reads Inputs; in the reverse order, Select on a
            // null Inputs would throw ArgumentNullException.
            initInputs();
            initMeasures();
        }

        #region Overrides
        public override string ModuleId => "3T1";

        public override string Name => "3T1";
        #endregion

        #region Methods
        private void initInputs()
        {
            Inputs = new _3TInputCollection(this);

            Inputs.Add(new _3TCurrentSensor("I41"));
            Inputs.Add(new _3TTemperatureSensor("I44") );
            Inputs.Add(new _3TTemperatureSensor("I43"));
            Inputs.Add(new _3TTemperatureSensor("I42") );
        }

        private void initMeasures()
        {
            MeasureCollection = new MeasureCollectionBase(Inputs.Select(x => x.Measure));
        }
        #endregion
    }
}
