/*
 * Builds the active-energy view for an M4M device from its measure collection. It registers twelve
 * measures for polling: import, export and net totals plus the per-phase L1–L3 value of each. It
 * groups only the nine per-phase measures into three slice collections, one each for import,
 * export and net. The constructor stores the device before running the two init methods, because
 * both look measures up through _m4m. initViewModel ends with the base updateViewModel, so it runs
 * only after all three collections exist.
 */
using EkipConnect.Models;
using EkipConnect.Models.M4M;
using EkipConnect.Resources.Localization;


namespace EkipConnect.Modules.M4M.ViewModels
{
    public class ActiveEnergyViewModel : PieEnergiesViewModel
    {
        #region Private Fields
        private readonly M4MBase _m4m;
        #endregion

        #region Public Properties
        public override string Description => SharedLocals.TotalActiveEnergy;
        public override string Unit => "W";
        #endregion

        #region Constructor
        public ActiveEnergyViewModel(M4MBase m4m)
            : base(m4m)
        {
            // Must be assigned before the init calls below, which dereference _m4m.
            _m4m = m4m;
            initMeasuresToPoll();
            initViewModel();
        }
        #endregion

        #region Initialization Methods
        private void initMeasuresToPoll()
        {
            // The three totals are polled here but are not part of any slice collection; they are
            // available to the base class only through this array.
            _measuresToPoll = new Measure[]
            {
                _m4m.MeasureCollection["ActiveImportEnergyTotal"],
                _m4m.MeasureCollection["ActiveExportEnergyTotal"],
                _m4m.MeasureCollection["ActiveNetEnergyTotal"],
                _m4m.MeasureCollection["ActiveImportEnergyL1"],
                _m4m.MeasureCollection["ActiveImportEnergyL2"],
                _m4m.MeasureCollection["ActiveImportEnergyL3"],
                _m4m.MeasureCollection["ActiveExportEnergyL1"],
                _m4m.MeasureCollection["ActiveExportEnergyL2"],
                _m4m.MeasureCollection["ActiveExportEnergyL3"],
                _m4m.MeasureCollection["ActiveNetEnergyL1"],
                _m4m.MeasureCollection["ActiveNetEnergyL2"],
                _m4m.MeasureCollection["ActiveNetEnergyL3"],
            };
        }

        private void initViewModel()
        {
            // Each slice wraps one phase measure, so each collection has three slices in L1, L2,
            // L3 order.
            _importEnergySlices = new MeasureSliceCollection(new MeasureSlice[]
            {
                new MeasureSlice(_m4m.MeasureCollection["ActiveImportEnergyL1"]),
                new MeasureSlice(_m4m.MeasureCollection["ActiveImportEnergyL2"]),
                new MeasureSlice(_m4m.MeasureCollection["ActiveImportEnergyL3"])
            });

            _exportEnergySlices = new MeasureSliceCollection(new MeasureSlice[]
            {
                new MeasureSlice(_m4m.MeasureCollection["ActiveExportEnergyL1"]),
                new MeasureSlice(_m4m.MeasureCollection["ActiveExportEnergyL2"]),
                new MeasureSlice(_m4m.MeasureCollection["ActiveExportEnergyL3"])
            });

            _netEnergySlices = new MeasureSliceCollection(new MeasureSlice[]
            {
                new MeasureSlice(_m4m.MeasureCollection["ActiveNetEnergyL1"]),
                new MeasureSlice(_m4m.MeasureCollection["ActiveNetEnergyL2"]),
                new MeasureSlice(_m4m.MeasureCollection["ActiveNetEnergyL3"])
            });

            // Runs last so that the base update sees the import, export and net collections
            // already assigned.
            updateViewModel();
        }
        #endregion
    }
}
