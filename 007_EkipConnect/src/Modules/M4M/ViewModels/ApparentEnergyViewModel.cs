/*
 * Builds the apparent-energy view for an M4M device, in the same way as the active-energy view but
 * with the apparent-energy measures and "VA" as the unit. Twelve measures are registered for
 * polling: the import, export and net totals and their L1–L3 phase values. Only the nine phase
 * values become pie slices, split into separate import, export and net collections. The
 * constructor sets _m4m first, because initMeasuresToPoll and initViewModel both look measures up
 * by key through it. The base updateViewModel is called once, after the three collections are
 * built.
 */
using EkipConnect.Models;
using EkipConnect.Models.M4M;
using EkipConnect.Resources.Localization;


namespace EkipConnect.Modules.M4M.ViewModels
{
    public class ApparentEnergyViewModel : PieEnergiesViewModel
    {
        #region Private Fields
        private readonly M4MBase _m4m;
        #endregion

        #region Public Properties
        public override string Description => SharedLocals.TotalApparentEnergy;
        public override string Unit => "VA";
        #endregion

        #region Constructor
        public ApparentEnergyViewModel(M4MBase m4m)
            : base(m4m)
        {
            // Needed before the init methods, which read _m4m.MeasureCollection.
            _m4m = m4m;
            initMeasuresToPoll();
            initViewModel();
        }
        #endregion

        #region Initialization Methods
        private void initMeasuresToPoll()
        {
            // The totals are polled along with the phase values even though only the phase values
            // are sliced below.
            _measuresToPoll = new Measure[]
            {
                _m4m.MeasureCollection["ApparentImportEnergyTotal"],
                _m4m.MeasureCollection["ApparentExportEnergyTotal"],
                _m4m.MeasureCollection["ApparentNetEnergyTotal"],
                _m4m.MeasureCollection["ApparentImportEnergyL1"],
                _m4m.MeasureCollection["ApparentImportEnergyL2"],
                _m4m.MeasureCollection["ApparentImportEnergyL3"],
                _m4m.MeasureCollection["ApparentExportEnergyL1"],
                _m4m.MeasureCollection["ApparentExportEnergyL2"],
                _m4m.MeasureCollection["ApparentExportEnergyL3"],
                _m4m.MeasureCollection["ApparentNetEnergyL1"],
                _m4m.MeasureCollection["ApparentNetEnergyL2"],
                _m4m.MeasureCollection["ApparentNetEnergyL3"],
            };
        }

        private void initViewModel()
        {
            // One slice per phase, in L1, L2, L3 order, for each of the import, export and net
            // groups.
            _importEnergySlices = new MeasureSliceCollection(new MeasureSlice[]
            {
                new MeasureSlice(_m4m.MeasureCollection["ApparentImportEnergyL1"]),
                new MeasureSlice(_m4m.MeasureCollection["ApparentImportEnergyL2"]),
                new MeasureSlice(_m4m.MeasureCollection["ApparentImportEnergyL3"])
            });

            _exportEnergySlices = new MeasureSliceCollection(new MeasureSlice[]
            {
                new MeasureSlice(_m4m.MeasureCollection["ApparentExportEnergyL1"]),
                new MeasureSlice(_m4m.MeasureCollection["ApparentExportEnergyL2"]),
                new MeasureSlice(_m4m.MeasureCollection["ApparentExportEnergyL3"])
            });

            _netEnergySlices = new MeasureSliceCollection(new MeasureSlice[]
            {
                new MeasureSlice(_m4m.MeasureCollection["ApparentNetEnergyL1"]),
                new MeasureSlice(_m4m.MeasureCollection["ApparentNetEnergyL2"]),
                new MeasureSlice(_m4m.MeasureCollection["ApparentNetEnergyL3"])
            });

            // Called only after _importEnergySlices, _exportEnergySlices and _netEnergySlices are
            // all set.
            updateViewModel();
        }
        #endregion
    }
}
