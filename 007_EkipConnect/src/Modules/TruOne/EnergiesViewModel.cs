/*
 * Builds the bar energy view for a TruOneBase device. Seven energy measures are read by key into
 * the inherited poll list, and each appears in exactly one of three bar groups. The active,
 * reactive and apparent totals form one group. Active and reactive energy each also get a positive
 * and negative pair, while apparent energy has no such split.
 */
using EkipConnect.Models;
using EkipConnect.Models.TruOne;

namespace EkipConnect.Modules.TruOne
{
    #region ViewModel

    public class EnergiesViewModel : BarEnergiesViewModel
    {
        #region Fields

        readonly TruOneBase _truOne;

        #endregion Fields

        #region Constructors

        public EnergiesViewModel(TruOneBase truOne)
            : base(truOne)
        {
            // This is assigned before the init calls that read it; the base constructor has
            // already run by then and cannot see it.
            _truOne = truOne;
            initMeasures();
            initViewModel();
        }

        #endregion Constructors

        #region Functions

        protected void initMeasures()
        {
            // Keys must match MeasureCollection entries exactly, and the bar groups below reuse
            // these same seven keys.
            _measuresToPoll = new Measure[]
            {
                _truOne.MeasureCollection["ActiveEnergy"],
                _truOne.MeasureCollection["ActiveEnergyPositive"],
                _truOne.MeasureCollection["ActiveEnergyNegative"],
                _truOne.MeasureCollection["ReactiveEnergy"],
                _truOne.MeasureCollection["ReactiveEnergyPositive"],
                _truOne.MeasureCollection["ReactiveEnergyNegative"],
                _truOne.MeasureCollection["ApparentEnergy"]
            };
        }

        protected void initViewModel()
        {
            _totalEnergyBars = new MeasureBarCollection(new MeasureBar[]
            {
                new MeasureBar(_truOne.MeasureCollection["ActiveEnergy"]),
                new MeasureBar(_truOne.MeasureCollection["ReactiveEnergy"]),
                new MeasureBar(_truOne.MeasureCollection["ApparentEnergy"])
            });

            _activeEnergyBars = new MeasureBarCollection(new MeasureBar[]
            {
                new MeasureBar(_truOne.MeasureCollection["ActiveEnergyPositive"]),
                new MeasureBar(_truOne.MeasureCollection["ActiveEnergyNegative"])
            });

            _reactiveEnergyBars = new MeasureBarCollection(new MeasureBar[]
            {
                new MeasureBar(_truOne.MeasureCollection["ReactiveEnergyPositive"]),
                new MeasureBar(_truOne.MeasureCollection["ReactiveEnergyNegative"])
            });
        }

        #endregion Functions
    }

    #endregion ViewModel
}
