/*
 * Builds the current view for one TruOneBase device. The constructor stores the device and then
 * fills the inherited poll list and the bar, row and min/max fields, using string keys of its
 * MeasureCollection. IL1 to IL3 become bars and INe and IGnd become rows. MaxCurrent feeds the
 * maximum value, and the minimum stays a fixed placeholder.
 */
using EkipConnect.Models;
using EkipConnect.Models.TruOne;

namespace EkipConnect.Modules.TruOne
{
    #region ViewModel

    public class CurrentsViewModel : BarCurrentsViewModel
    {
        #region Fields

        readonly TruOneBase _truOne;

        #endregion Fields

        #region Overrides

        /// <summary>
        /// Auto-property initializers run before the base constructor, so this options object
        /// already exists if the base constructor reads OptionsView.
        /// </summary>
        public override CurrentsOptionsView OptionsView { get; } = new CurrentsOptionsView() { ShowLoadProfiles = false, ShowPeakFactors = false };

        #endregion Overrides

        #region Constructors

        public CurrentsViewModel(TruOneBase truOne)
            : base(truOne)
        {
            // This must be set before the two init calls, which read _truOne and would otherwise
            // throw a NullReferenceException.
            _truOne = truOne;
            initMeasures();
            initViewModel();
        }

        #endregion Constructors

        #region Functions

        protected void initMeasures()
        {
            // MaxCurrent is listed even though no bar or row shows it, because _maxCurrent reads
            // it.
            _measuresToPoll = new Measure[]
            {
                _truOne.MeasureCollection["IL1"],
                _truOne.MeasureCollection["IL2"],
                _truOne.MeasureCollection["IL3"],
                _truOne.MeasureCollection["INe"],
                _truOne.MeasureCollection["IGnd"],
                _truOne.MeasureCollection["MaxCurrent"],
            };
        }

        protected void initViewModel()
        {
            _currentBars = new MeasureBarCollection(new MeasureBar[]
            {
                new MeasureBar(_truOne.MeasureCollection["IL1"]),
                new MeasureBar(_truOne.MeasureCollection["IL2"]),
                new MeasureBar(_truOne.MeasureCollection["IL3"])
            });

            _currentRows = new MeasureRowCollection(new MeasureRow[]
            {
                new MeasureRow(_truOne.MeasureCollection["INe"]) { Precision = 2, ZeroDisplay = "-" },
                new MeasureRow(_truOne.MeasureCollection["IGnd"]) { Precision = 2, ZeroDisplay = "-" }
            });

            _minCurrent = new MeasureValueViewModel("N/A", string.Empty);

            // The lambda repeats the key lookup each time it runs, so it yields the measure's
            // current state rather than a copy taken here. The cast throws InvalidCastException if
            // the MaxCurrent entry is not a MaxPhaseMeasure.
            _maxCurrent = new MeasureValueViewModel(_truOne, "MaxCurrent", () => { return maxCurrentValue((MaxPhaseMeasure)_truOne.MeasureCollection["MaxCurrent"]); });

            setBarColors();
        }

        #endregion Functions
    }

    #endregion ViewModel Current
}
