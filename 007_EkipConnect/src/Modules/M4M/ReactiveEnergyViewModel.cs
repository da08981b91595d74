/*
 * Supplies the reactive energy pie charts of an M4M unit. It names twelve measures to poll: the
 * import, export and net totals, plus each of those per phase. The per-phase measures are grouped
 * into one three-slice pie per direction. The constructor fills the poll list before building the
 * slices, and the base refresh runs once all three slice collections exist.
 */
using EkipConnect.Models;
using EkipConnect.Models.M4M;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.M4M
{
    public class ReactiveEnergyViewModel : PieEnergiesViewModel
    {
        #region Fields

        private readonly M4MBase _m4m;

        #endregion

        /// <summary>
        /// Creates a new instance of <see cref="ReactiveEnergyViewModel"/>.
        /// </summary>
        /// <param name="m4m">A representation of a M4M or M4M 20 unit.</param>
        public ReactiveEnergyViewModel(M4MBase m4m) : base(m4m)
        {
            _m4m = m4m;

            this.initMeasuresToPoll();
            this.initViewModel();
        }

        #region Properties

        /// <inheritdoc/>
        public override string Description { get => SharedLocals.TotalReactiveEnergy; }
        /// <inheritdoc/>
        public override string Unit { get => "VAR"; }

        #endregion

        #region Methods

        private void initMeasuresToPoll()
        {
            // The three totals are polled alongside the per-phase values, but only the per-phase
            // values are put into slices below.
            this._measuresToPoll = new Measure[]
            {
                _m4m.MeasureCollection["ReactiveImportEnergyTotal"],
                _m4m.MeasureCollection["ReactiveExportEnergyTotal"],
                _m4m.MeasureCollection["ReactiveNetEnergyTotal"],
                _m4m.MeasureCollection["ReactiveImportEnergyL1"],
                _m4m.MeasureCollection["ReactiveImportEnergyL2"],
                _m4m.MeasureCollection["ReactiveImportEnergyL3"],
                _m4m.MeasureCollection["ReactiveExportEnergyL1"],
                _m4m.MeasureCollection["ReactiveExportEnergyL2"],
                _m4m.MeasureCollection["ReactiveExportEnergyL3"],
                _m4m.MeasureCollection["ReactiveNetEnergyL1"],
                _m4m.MeasureCollection["ReactiveNetEnergyL2"],
                _m4m.MeasureCollection["ReactiveNetEnergyL3"],
            };
        }

        /// <summary>
        /// Initializes the M4M/ M4M 20 ReactiveEnergyViewModel.
        /// </summary>
        private void initViewModel()
        {
            // Each slice wraps one phase's measure, so the slice order L1, L2, L3 is the same in
            // every pie.
            this._importEnergySlices = new MeasureSliceCollection(new[]
            {
                new MeasureSlice(_m4m.MeasureCollection["ReactiveImportEnergyL1"]),
                new MeasureSlice(_m4m.MeasureCollection["ReactiveImportEnergyL2"]),
                new MeasureSlice(_m4m.MeasureCollection["ReactiveImportEnergyL3"])
            });

            this._exportEnergySlices = new MeasureSliceCollection(new[]
            {
                new MeasureSlice(_m4m.MeasureCollection["ReactiveExportEnergyL1"]),
                new MeasureSlice(_m4m.MeasureCollection["ReactiveExportEnergyL2"]),
                new MeasureSlice(_m4m.MeasureCollection["ReactiveExportEnergyL3"])
            });

            this._netEnergySlices = new MeasureSliceCollection(new[]
            {
                new MeasureSlice(_m4m.MeasureCollection["ReactiveNetEnergyL1"]),
                new MeasureSlice(_m4m.MeasureCollection["ReactiveNetEnergyL2"]),
                new MeasureSlice(_m4m.MeasureCollection["ReactiveNetEnergyL3"])
            });

            // Called only after all three slice collections are assigned.
            base.updateViewModel();
        }

        #endregion
    }
}
