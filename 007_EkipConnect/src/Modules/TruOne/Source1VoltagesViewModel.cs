/*
 * Builds the bar voltage view for source 1 of a TruOneBase device, using only keys prefixed S1.
 * S1U1 to S1U3 and S1U12, S1U23 and S1U31 become six bars, and S1U0 becomes one row. S1MaxVoltage
 * feeds both the maximum value and its time, while the minimum is a fixed placeholder.
 */
using EkipConnect.Models;
using EkipConnect.Models.TruOne;

namespace EkipConnect.Modules.TruOne
{
    #region ViewModel

    public class Source1VoltagesViewModel : BarVoltagesViewModel
    {
        #region Fields

        readonly TruOneBase _truOne;

        #endregion Fields

        #region Overrides

        /// <summary>
        /// The options object is built on first read and cached in the inherited _optionsView
        /// field, so every later read returns that instance with the min/max reset button hidden.
        /// </summary>
        public override BarVoltagesOptionsView OptionsView => _optionsView ?? (_optionsView = new BarVoltagesOptionsView() { ShowMinMaxResetButton = false });

        #endregion Overrides

        #region Constructors

        public Source1VoltagesViewModel(TruOneBase truOne)
            : base(truOne)
        {
            // This must precede the init calls, which read it.
            _truOne = truOne;
            initMeasures();
            initViewModel();
        }

        #endregion Constructors

        #region Functions

        protected void initMeasures()
        {
            // S1U0 and S1MaxVoltage are listed even though neither is a bar; they feed the row and
            // the maximum value below.
            _measuresToPoll = new Measure[]
            {
                _truOne.MeasureCollection["S1U1"],
                _truOne.MeasureCollection["S1U2"],
                _truOne.MeasureCollection["S1U3"],
                _truOne.MeasureCollection["S1U0"],
                _truOne.MeasureCollection["S1U12"],
                _truOne.MeasureCollection["S1U23"],
                _truOne.MeasureCollection["S1U31"],
                _truOne.MeasureCollection["S1MaxVoltage"]
            };
        }

        protected void initViewModel()
        {
            _voltageBars = new MeasureBarCollection(new MeasureBar[]
            {
                new MeasureBar(_truOne.MeasureCollection["S1U1"]),
                new MeasureBar(_truOne.MeasureCollection["S1U2"]),
                new MeasureBar(_truOne.MeasureCollection["S1U3"]),
                new MeasureBar(_truOne.MeasureCollection["S1U12"]),
                new MeasureBar(_truOne.MeasureCollection["S1U23"]),
                new MeasureBar(_truOne.MeasureCollection["S1U31"])
            });

            _voltageRows = new MeasureRowCollection(new MeasureRow[]
            {
                new MeasureRow(_truOne.MeasureCollection["S1U0"])
            });

            _minVoltage = new MeasureValueViewModel("N/A", null);

            // On each call, both lambdas cast the S1MaxVoltage entry to MaxPhaseMeasure: one for
            // the value and one for its time. The cast throws InvalidCastException if the entry is
            // of another type.
            _maxVoltage = new MeasureValueViewModel(_truOne, "S1MaxVoltage", () => { return maxVoltageValue((MaxPhaseMeasure)_truOne.MeasureCollection["S1MaxVoltage"]); }, () => { return maxVoltageTime((MaxPhaseMeasure)_truOne.MeasureCollection["S1MaxVoltage"]); });

            setBarColors();
        }

        #endregion Functions
    }

    #endregion ViewModel
}
