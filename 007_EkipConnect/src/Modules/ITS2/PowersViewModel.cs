/*
 * Sets up the ITS2 power view in three groups: P, Q and S. Each group shows one bar per phase plus
 * a separate total. All twelve measures are registered for polling first. initViewModel then
 * builds the bar collections and wraps each total in a MeasureValueViewModel whose value comes
 * from powerValue.
 */
using EkipConnect.Models.ITS2;

namespace EkipConnect.Modules.ITS2
{
    public class PowersViewModel : BarPowersViewModel
    {
        #region Private Fields

        private readonly ITS2Base _its2;

        #endregion

        #region ViewModel Protocol

        public PowersViewModel(ITS2Base its2)
            : base(its2)
        {
            _its2 = its2;

            // Both calls read _its2, so they run only after the field is assigned.
            initMeasuresToPoll();
            initViewModel();
        }

        #endregion

        #region Init

        protected void initMeasuresToPoll()
        {
            _measuresToPoll = new[] // needed to poll data for ActiveBars etc.
            {
                _its2.MeasureCollection["P1"],
                _its2.MeasureCollection["P2"],
                _its2.MeasureCollection["P3"],
                _its2.MeasureCollection["Ptot"],
                _its2.MeasureCollection["Q1"],
                _its2.MeasureCollection["Q2"],
                _its2.MeasureCollection["Q3"],
                _its2.MeasureCollection["Qtot"],
                _its2.MeasureCollection["S1"],
                _its2.MeasureCollection["S2"],
                _its2.MeasureCollection["S3"],
                _its2.MeasureCollection["Stot"]
            };
        }

        protected void initViewModel()
        {
            // Phases 1 to 3 become bars, while Ptot is kept out of the bar collection and shown as
            // its own total.
            _activePowerBars = new MeasureBarCollection(new[]
            {
                new MeasureBar(_its2.MeasureCollection["P1"]),
                new MeasureBar(_its2.MeasureCollection["P2"]),
                new MeasureBar(_its2.MeasureCollection["P3"])
            });

            // The lambda looks up Ptot and passes it to powerValue each time it is invoked. The
            // total therefore reflects the measure's state when it is read, not a value fixed at
            // construction.
            _activePowerTotal = new MeasureValueViewModel(_its2, "Ptot", () => powerValue(_its2.MeasureCollection["Ptot"]));

            _reactivePowerBars = new MeasureBarCollection(new[]
            {
                new MeasureBar(_its2.MeasureCollection["Q1"]),
                new MeasureBar(_its2.MeasureCollection["Q2"]),
                new MeasureBar(_its2.MeasureCollection["Q3"])
            });

            _reactivePowerTotal = new MeasureValueViewModel(_its2, "Qtot", () => powerValue(_its2.MeasureCollection["Qtot"]));

            _apparentPowerBars = new MeasureBarCollection(new[]
            {
                new MeasureBar(_its2.MeasureCollection["S1"]),
                new MeasureBar(_its2.MeasureCollection["S2"]),
                new MeasureBar(_its2.MeasureCollection["S3"])
            });

            _apparentPowerTotal = new MeasureValueViewModel(_its2, "Stot", () => powerValue(_its2.MeasureCollection["Stot"]));
        }

        #endregion
    }
}
