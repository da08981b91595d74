/*
 * Builds the energies panel of an Emax2 device. The constructor lists seven energy measures to
 * poll and fills the three bar collections that BarEnergiesViewModel exposes, with each bar
 * following its measure's PropertyChanged. _emax2 is set before both init calls because they read
 * it.
 */
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    public class EnergiesViewModelEmax2 : BarEnergiesViewModel
    {
        private readonly Emax2 _emax2;

        public EnergiesViewModelEmax2(Emax2 emax2) : base(emax2)
        {
            _emax2 = emax2;
            initMeasures();
            initViewModel();
        }

        protected void initMeasures()
        {
            // Every measure bound to a bar below is in this list; apparent energy is used only by
            // the totals chart.
            _measuresToPoll = new Measure[]
            {
                _emax2.MeasureCollection[nameof(_emax2.MeasureCollection.ActiveEnergy)],
                _emax2.MeasureCollection[nameof(_emax2.MeasureCollection.ActiveEnergyPositive)],
                _emax2.MeasureCollection[nameof(_emax2.MeasureCollection.ActiveEnergyNegative)],
                _emax2.MeasureCollection[nameof(_emax2.MeasureCollection.ReactiveEnergy)],
                _emax2.MeasureCollection[nameof(_emax2.MeasureCollection.ReactiveEnergyPositive)],
                _emax2.MeasureCollection[nameof(_emax2.MeasureCollection.ReactiveEnergyNegative)],
                _emax2.MeasureCollection[nameof(_emax2.MeasureCollection.ApparentEnergy)]
            };
        }

        /// <summary>
        /// Assigns the protected fields returned by TotalEnergyBars, ActiveEnergyBars and
        /// ReactiveEnergyBars.
        /// </summary>
        protected void initViewModel()
        {
            // Totals: active, reactive and apparent, one bar each, labelled by ResourceName.
            _totalEnergyBars = new MeasureBarCollection(new[]
            {
                new MeasureBar(_emax2.MeasureCollection[nameof(_emax2.MeasureCollection.ActiveEnergy)]),
                new MeasureBar(_emax2.MeasureCollection[nameof(_emax2.MeasureCollection.ReactiveEnergy)]),
                new MeasureBar(_emax2.MeasureCollection[nameof(_emax2.MeasureCollection.ApparentEnergy)])
            });

            // Active energy is split into positive and negative bars.
            _activeEnergyBars = new MeasureBarCollection(new[]
            {
                new MeasureBar(_emax2.MeasureCollection[nameof(_emax2.MeasureCollection.ActiveEnergyPositive)]),
                new MeasureBar(_emax2.MeasureCollection[nameof(_emax2.MeasureCollection.ActiveEnergyNegative)])
            });

            // Reactive energy is split the same way.
            _reactiveEnergyBars = new MeasureBarCollection(new[]
            {
                new MeasureBar(_emax2.MeasureCollection[nameof(_emax2.MeasureCollection.ReactiveEnergyPositive)]),
                new MeasureBar(_emax2.MeasureCollection[nameof(_emax2.MeasureCollection.ReactiveEnergyNegative)])
            });
        }
    }
}
