/*
 * Power view for an Emax2 device. It polls twelve measures: the three phases and the total for
 * each of P, Q and S. For each quantity it builds three phase bars and a total value. initMeasures
 * has to run before initViewModel, because the constructor calls them in that order.
 */
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    public class PowersViewModelEmax2 : BarPowersViewModel
    {
        private readonly Emax2 _emax2;

        public PowersViewModelEmax2(Emax2 emax2) : base(emax2)
        {
            _emax2 = emax2;

            initMeasures();
            initViewModel();
        }

        protected void initMeasures()
        {
            // The totals are listed here too, even though each total view model also puts its own
            // measure in its own poll list.
            _measuresToPoll = new[]
            {
                _emax2.MeasureCollection["P1"],
                _emax2.MeasureCollection["P2"],
                _emax2.MeasureCollection["P3"],
                _emax2.MeasureCollection["Ptot"],
                _emax2.MeasureCollection["Q1"],
                _emax2.MeasureCollection["Q2"],
                _emax2.MeasureCollection["Q3"],
                _emax2.MeasureCollection["Qtot"],
                _emax2.MeasureCollection["S1"],
                _emax2.MeasureCollection["S2"],
                _emax2.MeasureCollection["S3"],
                _emax2.MeasureCollection["Stot"]
            };
        }

        protected void initViewModel()
        {
            // One bar per phase, ordered 1, 2, 3. The same order is used for Q and S.
            _activePowerBars = new MeasureBarCollection(new[]
            {
                new MeasureBar(_emax2.MeasureCollection["P1"]),
                new MeasureBar(_emax2.MeasureCollection["P2"]),
                new MeasureBar(_emax2.MeasureCollection["P3"])
            });

            // The lambda looks the measure up by name on each update. It passes no bottom
            // callback, so the total shows only the powerValue text, or "N/A" for NaN.
            _activePowerTotal = new MeasureValueViewModel(_emax2, "Ptot", () => { return powerValue(_emax2.MeasureCollection["Ptot"]); }, null);

            _reactivePowerBars = new MeasureBarCollection(new[]
            {
                new MeasureBar(_emax2.MeasureCollection["Q1"]),
                new MeasureBar(_emax2.MeasureCollection["Q2"]),
                new MeasureBar(_emax2.MeasureCollection["Q3"])
            });

            _reactivePowerTotal = new MeasureValueViewModel(_emax2, "Qtot", () => { return powerValue(_emax2.MeasureCollection["Qtot"]); }, null);

            _apparentPowerBars = new MeasureBarCollection(new[]
            {
                new MeasureBar(_emax2.MeasureCollection["S1"]),
                new MeasureBar(_emax2.MeasureCollection["S2"]),
                new MeasureBar(_emax2.MeasureCollection["S3"])
            });

            _apparentPowerTotal = new MeasureValueViewModel(_emax2, "Stot", () => { return powerValue(_emax2.MeasureCollection["Stot"]); }, null);
        }
    }
}
