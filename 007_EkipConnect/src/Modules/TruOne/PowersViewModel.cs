/*
 * Builds the bar power view for one TruOneBase device with active (P), reactive (Q) and apparent
 * (S) power. For each kind, the three phase measures become a bar collection and the total becomes
 * a single value formatted by the inherited powerValue. That is why twelve measures go into the
 * inherited poll list.
 */
using EkipConnect.Models;
using EkipConnect.Models.TruOne;

namespace EkipConnect.Modules.TruOne
{
    #region ViewModel

    public class PowersViewModel : BarPowersViewModel
    {
        #region Fields

        readonly TruOneBase _truOne;

        #endregion Fields

        #region Constructors

        public PowersViewModel(TruOneBase truOne)
            : base(truOne)
        {
            // This is set before initMeasures and initViewModel, which both read it.
            _truOne = truOne;
            initMeasures();
            initViewModel();
        }

        #endregion Constructors

        #region Functions

        protected void initMeasures()
        {
            // Measures are grouped as phases 1 to 3 then the total, for P, Q and S. The totals
            // appear only through the value view models below, never as bars.
            _measuresToPoll = new Measure[]
            {
                _truOne.MeasureCollection["P1"],
                _truOne.MeasureCollection["P2"],
                _truOne.MeasureCollection["P3"],
                _truOne.MeasureCollection["Ptot"],

                _truOne.MeasureCollection["Q1"],
                _truOne.MeasureCollection["Q2"],
                _truOne.MeasureCollection["Q3"],
                _truOne.MeasureCollection["Qtot"],

                _truOne.MeasureCollection["S1"],
                _truOne.MeasureCollection["S2"],
                _truOne.MeasureCollection["S3"],
                _truOne.MeasureCollection["Stot"]
            };
        }

        protected void initViewModel()
        {
            _activePowerBars = new MeasureBarCollection(new MeasureBar[]
            {
                new MeasureBar(_truOne.MeasureCollection["P1"]),
                new MeasureBar(_truOne.MeasureCollection["P2"]),
                new MeasureBar(_truOne.MeasureCollection["P3"])
            });

            // Each total lambda repeats its key lookup on every call, so the text tracks the
            // measure's current value. The string argument is the same key the lambda reads.
            _activePowerTotal = new MeasureValueViewModel(_truOne, "Ptot", () => { return powerValue(_truOne.MeasureCollection["Ptot"]); });

            _reactivePowerBars = new MeasureBarCollection(new MeasureBar[]
            {
                new MeasureBar(_truOne.MeasureCollection["Q1"]),
                new MeasureBar(_truOne.MeasureCollection["Q2"]),
                new MeasureBar(_truOne.MeasureCollection["Q3"])
            });

            _reactivePowerTotal = new MeasureValueViewModel(_truOne, "Qtot", () => { return powerValue(_truOne.MeasureCollection["Qtot"]); });

            _apparentPowerBars = new MeasureBarCollection(new MeasureBar[]
            {
                new MeasureBar(_truOne.MeasureCollection["S1"]),
                new MeasureBar(_truOne.MeasureCollection["S2"]),
                new MeasureBar(_truOne.MeasureCollection["S3"])
            });

            _apparentPowerTotal = new MeasureValueViewModel(_truOne, "Stot", () => { return powerValue(_truOne.MeasureCollection["Stot"]); });
        }

        #endregion Functions
    }

    #endregion ViewModel
}
