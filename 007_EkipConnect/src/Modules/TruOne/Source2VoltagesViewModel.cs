/*
 * Builds the same bar voltage view as for source 1, but every key carries the S2 prefix. Six
 * voltages become bars, S2U0 is the only row, and S2MaxVoltage supplies the maximum value and its
 * time. The minimum is a fixed "N/A" placeholder.
 */
using EkipConnect.Models;
using EkipConnect.Models.TruOne;

namespace EkipConnect.Modules.TruOne
{
    #region ViewModel

    public class Source2VoltagesViewModel : BarVoltagesViewModel
    {
        #region Fields

        readonly TruOneBase _truOne;

        #endregion Fields

        #region Overrides

        /// <summary>
        /// The options object is created lazily and kept in the inherited _optionsView field, so
        /// repeated reads share one object whose min/max reset button is hidden.
        /// </summary>
        public override BarVoltagesOptionsView OptionsView => _optionsView ?? (_optionsView = new BarVoltagesOptionsView() { ShowMinMaxResetButton = false });

        #endregion Overrides

        #region Constructors

        public Source2VoltagesViewModel(TruOneBase truOne)
            : base(truOne)
        {
            // This is assigned before initMeasures and initViewModel, which both use it.
            _truOne = truOne;
            initMeasures();
            initViewModel();
        }

        #endregion Constructors

        #region Functions

        protected void initMeasures()
        {
            // Eight keys are polled here, but only six become bars; S2U0 and S2MaxVoltage serve
            // the row and the maximum value instead.
            _measuresToPoll = new Measure[]
            {
                _truOne.MeasureCollection["S2U1"],
                _truOne.MeasureCollection["S2U2"],
                _truOne.MeasureCollection["S2U3"],
                _truOne.MeasureCollection["S2U0"],
                _truOne.MeasureCollection["S2U12"],
                _truOne.MeasureCollection["S2U23"],
                _truOne.MeasureCollection["S2U31"],
                _truOne.MeasureCollection["S2MaxVoltage"]
            };
        }

        protected void initViewModel()
        {
            _voltageBars = new MeasureBarCollection(new MeasureBar[]
            {
                new MeasureBar(_truOne.MeasureCollection["S2U1"]),
                new MeasureBar(_truOne.MeasureCollection["S2U2"]),
                new MeasureBar(_truOne.MeasureCollection["S2U3"]),
                new MeasureBar(_truOne.MeasureCollection["S2U12"]),
                new MeasureBar(_truOne.MeasureCollection["S2U23"]),
                new MeasureBar(_truOne.MeasureCollection["S2U31"])
            });

            _voltageRows = new MeasureRowCollection(new MeasureRow[]
            {
                new MeasureRow(_truOne.MeasureCollection["S2U0"])
            });

            _minVoltage = new MeasureValueViewModel("N/A", null);

            // The first lambda gives the maximum value and the second its time, both from the
            // S2MaxVoltage entry cast to MaxPhaseMeasure on every call. A non-matching entry type
            // throws InvalidCastException.
            _maxVoltage = new MeasureValueViewModel(_truOne, "S2MaxVoltage", () => { return maxVoltageValue((MaxPhaseMeasure)_truOne.MeasureCollection["S2MaxVoltage"]); }, () => { return maxVoltageTime((MaxPhaseMeasure)_truOne.MeasureCollection["S2MaxVoltage"]); });

            setBarColors();
        }

        #endregion Functions
    }

    #endregion ViewModel
}
