/*
 * Defines measure view models for two module variants, each exposing four inputs from its module.
 * In each, the first input is read as a current measure and the other three as temperature
 * measures. The constructor stores the module and then fills the base class's _measuresToPoll with
 * the same four measures in the same order. The getters look up their input by key on every read,
 * so they reflect the module's current Inputs.
 */
using EkipConnect.Models;
using EkipConnect.Modules.Controls.UserControls;
using EkipConnect.Models.Breakers.Signalling;

namespace EkipConnect.Modules._3T
{
    public class _3T1MeasuresViewModel : MeasuresChildViewModel
    {
        private readonly _3T1Module _module3T1;

        public _3T1MeasuresViewModel(_3T1Module module3T1) : base(module3T1)
        {
            _module3T1 = module3T1;
            initMeasures();
        }
        #region Measures
        public CurrentMeasure I41Measure
        {
            // The as cast returns null if this input's measure is not a CurrentMeasure.
            get { return _module3T1.Inputs["I41"].Measure as CurrentMeasure; }
        }

        public TemperatureMeasure I42Measure
        {
            // The as cast returns null if this input's measure is not a TemperatureMeasure.
            get { return _module3T1.Inputs["I42"].Measure as TemperatureMeasure; }
        }

        public TemperatureMeasure I43Measure
        {
            get { return _module3T1.Inputs["I43"].Measure as TemperatureMeasure; }
        }

        public TemperatureMeasure I44Measure
        {
            get { return _module3T1.Inputs["I44"].Measure as TemperatureMeasure; }
        }
        #endregion


        /// <summary>
        /// Runs after the base constructor and after _module3T1 is set, so the base constructor
        /// does not see this array. The order matches the properties above.
        /// </summary>
        private void initMeasures()
        {
            _measuresToPoll = new Measure[] {
                _module3T1.Inputs["I41"].Measure,
                _module3T1.Inputs["I42"].Measure,
                _module3T1.Inputs["I43"].Measure,
                _module3T1.Inputs["I44"].Measure
            };
        }
    }

    public class _3T2MeasuresViewModel : MeasuresChildViewModel
    {
        private readonly _3T2Module _module3T2;

        public _3T2MeasuresViewModel(_3T2Module module3T2) : base(module3T2)
        {
            _module3T2 = module3T2;
            initMeasures();
        }
        #region Measures
        public CurrentMeasure I51Measure
        {
            get { return _module3T2.Inputs["I51"].Measure as CurrentMeasure; }
        }

        public TemperatureMeasure I52Measure
        {
            get { return _module3T2.Inputs["I52"].Measure as TemperatureMeasure; }
        }

        public TemperatureMeasure I53Measure
        {
            get { return _module3T2.Inputs["I53"].Measure as TemperatureMeasure; }
        }

        public TemperatureMeasure I54Measure
        {
            get { return _module3T2.Inputs["I54"].Measure as TemperatureMeasure; }
        }
        #endregion

        /// <summary>
        /// Uses the same layout as the first variant, with inputs I51 to I54 of the second module.
        /// </summary>
        private void initMeasures()
        {
            _measuresToPoll = new Measure[] {
                _module3T2.Inputs["I51"].Measure,
                _module3T2.Inputs["I52"].Measure,
                _module3T2.Inputs["I53"].Measure,
                _module3T2.Inputs["I54"].Measure
            };
        }
    }
}
