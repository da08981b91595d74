/*
 * Builds display tiles of power-quality readings from a device object and refreshes them each time
 * that object finishes a poll. The constructor fills captions and keyed entries on six tile
 * objects and adds them to Tiles in display order. It copies the current readings once, then
 * subscribes to the device's poll event. ConfigurePoll registers for polling the same measure keys
 * that updateViewModel reads. A capability check decides whether the unbalance tile takes part in
 * setup, the tile list, refresh and polling.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.M4M;
using EkipConnect.Resources.Localization;
using System;
using System.Collections.Generic;

namespace EkipConnect.Modules.M4M
{
    /// <summary>
    /// Fulfils IPollable through ConfigurePoll and PollCompleted, and relays the device's poll
    /// results to its own listeners.
    /// </summary>
    public class QualityMeasuresViewModel : MonitoringChildViewModel, IPollable
    {
        private readonly M4MBase _m4m;
        /// <summary>
        /// Built from the same device. Its AllowUnbalaces flag is read separately in initViewModel,
        /// updateViewModel and ConfigurePoll, so those three blocks must stay in agreement.
        /// </summary>
        private readonly CapabilityManager _capabilityManager;

        /// <summary>
        /// Tiles appear here in the order they are added, which gives five tiles or six with
        /// unbalances.
        /// </summary>
        public List<QualityTile> Tiles { get; } = new List<QualityTile>();

        /// <summary>
        /// All six tiles are created at construction, including the unbalance tile when it is never
        /// added to Tiles.
        /// </summary>
        private readonly QualityTile _qualityTileTHDLineV = new QualityTile();
        private readonly QualityTile _qualityTileTHDPhaseV = new QualityTile();
        private readonly QualityTile _qualityTileTHDI = new QualityTile();
        private readonly QualityTile _qualityTileUnbalances = new QualityTile();
        private readonly QualityTile _qualityTilePowerFactor = new QualityTile();
        private readonly QualityTile _qualityTileCosPhi = new QualityTile();

        /// <summary>
        /// The capability manager has to exist before initViewModel runs, because that method
        /// checks AllowUnbalaces. initViewModel also reads MeasureCollection at once, so the device
        /// must already expose every key used below.
        /// </summary>
        public QualityMeasuresViewModel(M4MBase m4m)
        {
            _m4m = m4m;
            _capabilityManager = new CapabilityManager(_m4m);
            initViewModel();
            initHandlers();
        }

        /// <summary>
        /// The handler is an anonymous delegate with no stored reference, so it stays attached to
        /// the device's event and cannot be detached from here.
        /// </summary>
        private void initHandlers()
        {
            _m4m.PollCompleted += delegate (object s, PollCompletedEventArgs e)
            {
                updateViewModel();
                // Raised only after the tiles are rewritten, so listeners see the fresh values.
                // The device's PollCompletedEventArgs is not passed on.
                PollCompleted?.Invoke(this, EventArgs.Empty);
            };
        }

        /// <summary>
        /// Each Info gets a lookup key and a separate display caption. The key is what
        /// updateViewModel indexes by; for example, key "L1L2" is shown as "V12".
        /// </summary>
        protected void initViewModel()
        {
            // ToUpperInvariant keeps the upper-casing independent of the current culture's casing
            // rules.
            _qualityTileTHDLineV.Caption = SharedLocals.DevSpecLineVoltagesTHD.ToUpperInvariant();
            _qualityTileTHDLineV.InfoCollection.Add(new Info("L1") { Caption = "V1" });
            _qualityTileTHDLineV.InfoCollection.Add(new Info("L2") { Caption = "V2" });
            _qualityTileTHDLineV.InfoCollection.Add(new Info("L3") { Caption = "V3" });

            _qualityTileTHDPhaseV.Caption = SharedLocals.DevSpecPhaseVoltagesTHD.ToUpperInvariant();
            _qualityTileTHDPhaseV.InfoCollection.Add(new Info("L1L2") { Caption = "V12" });
            _qualityTileTHDPhaseV.InfoCollection.Add(new Info("L2L3") { Caption = "V23" });
            _qualityTileTHDPhaseV.InfoCollection.Add(new Info("L3L1") { Caption = "V31" });

            _qualityTileTHDI.Caption = SharedLocals.DevSpecCurrentTHD.ToUpperInvariant();
            _qualityTileTHDI.InfoCollection.Add(new Info("L1") { Caption = "I1" });
            _qualityTileTHDI.InfoCollection.Add(new Info("L2") { Caption = "I2" });
            _qualityTileTHDI.InfoCollection.Add(new Info("L3") { Caption = "I3" });
            _qualityTileTHDI.InfoCollection.Add(new Info("N") { Caption = "IN" });

            if (_capabilityManager.AllowUnbalaces)
            {
                _qualityTileUnbalances.Caption = SharedLocals.DevSpecUnbalances.ToUpperInvariant();
                // Unlike the tile captions, the captions of these entries come straight from the
                // localized resources without upper-casing.
                _qualityTileUnbalances.InfoCollection.Add(new Info("PhaseVoltage") { Caption = SharedLocals.DevSpecPhaseVoltage });
                _qualityTileUnbalances.InfoCollection.Add(new Info("LineVoltage") { Caption = SharedLocals.DevSpecLineVoltage });
                _qualityTileUnbalances.InfoCollection.Add(new Info("Current") { Caption = SharedLocals.Current });
            }

            _qualityTilePowerFactor.Caption = SharedLocals.PowerFactors.ToUpperInvariant();
            _qualityTilePowerFactor.InfoCollection.Add(new Info("L1") { Caption = "PF1" });
            _qualityTilePowerFactor.InfoCollection.Add(new Info("L2") { Caption = "PF2" });
            _qualityTilePowerFactor.InfoCollection.Add(new Info("L3") { Caption = "PF3" });

            _qualityTileCosPhi.Caption = SharedLocals.DevSpecDisplacementFactors.ToUpperInvariant();
            _qualityTileCosPhi.InfoCollection.Add(new Info("L1") { Caption = "Cosphi 1" });
            _qualityTileCosPhi.InfoCollection.Add(new Info("L2") { Caption = "Cosphi 2" });
            _qualityTileCosPhi.InfoCollection.Add(new Info("L3") { Caption = "Cosphi 3" });



            // Insertion order here is the order in which Tiles exposes the tiles.
            Tiles.Add(_qualityTileTHDLineV);
            Tiles.Add(_qualityTileTHDPhaseV);
            Tiles.Add(_qualityTileTHDI);
            
            if (_capabilityManager.AllowUnbalaces)
            {
                Tiles.Add(_qualityTileUnbalances);
            }
            
            Tiles.Add(_qualityTilePowerFactor);
            Tiles.Add(_qualityTileCosPhi);

            // The first fill at setup gives the tiles values before any poll has completed.
            updateViewModel();
        }

        /// <summary>
        /// Each entry's Value becomes a string made from the matching measure's Value.
        /// string.Format with no provider uses the current culture, so a reading of 3.2 becomes
        /// "3.2 %", or "3,2 %" under a comma-decimal culture.
        /// </summary>
        protected void updateViewModel()
        {
            _qualityTileTHDLineV.InfoCollection["L1"].Value = string.Format("{0} %", _m4m.MeasureCollection["THDVL1"].Value);
            _qualityTileTHDLineV.InfoCollection["L2"].Value = string.Format("{0} %", _m4m.MeasureCollection["THDVL2"].Value);
            _qualityTileTHDLineV.InfoCollection["L3"].Value = string.Format("{0} %", _m4m.MeasureCollection["THDVL3"].Value);

            _qualityTileTHDPhaseV.InfoCollection["L1L2"].Value = string.Format("{0} %", _m4m.MeasureCollection["THDVL12"].Value);
            _qualityTileTHDPhaseV.InfoCollection["L2L3"].Value = string.Format("{0} %", _m4m.MeasureCollection["THDVL23"].Value);
            _qualityTileTHDPhaseV.InfoCollection["L3L1"].Value = string.Format("{0} %", _m4m.MeasureCollection["THDVL31"].Value);

            _qualityTileTHDI.InfoCollection["L1"].Value = string.Format("{0} %", _m4m.MeasureCollection["THDIL1"].Value);
            _qualityTileTHDI.InfoCollection["L2"].Value = string.Format("{0} %", _m4m.MeasureCollection["THDIL2"].Value);
            _qualityTileTHDI.InfoCollection["L3"].Value = string.Format("{0} %", _m4m.MeasureCollection["THDIL3"].Value);
            _qualityTileTHDI.InfoCollection["N"].Value = string.Format("{0} %", _m4m.MeasureCollection["THDIN"].Value);

            // Skipped when unbalances are not allowed, which matches the unbalance entries left
            // unfilled in initViewModel.
            if (_capabilityManager.AllowUnbalaces)
            {
                _qualityTileUnbalances.InfoCollection["PhaseVoltage"].Value = string.Format("{0} %", _m4m.MeasureCollection["UnbalancePhaseVoltage"].Value);
                _qualityTileUnbalances.InfoCollection["LineVoltage"].Value = string.Format("{0} %", _m4m.MeasureCollection["UnbalanceLineVoltage"].Value);
                _qualityTileUnbalances.InfoCollection["Current"].Value = string.Format("{0} %", _m4m.MeasureCollection["UnbalanceCurrent"].Value);
            }

            // Power and displacement factors are shown without a unit suffix, unlike the
            // percentage readings above.
            _qualityTilePowerFactor.InfoCollection["L1"].Value = string.Format("{0}", _m4m.MeasureCollection["PowerFactorL1"].Value);
            _qualityTilePowerFactor.InfoCollection["L2"].Value = string.Format("{0}", _m4m.MeasureCollection["PowerFactorL2"].Value);
            _qualityTilePowerFactor.InfoCollection["L3"].Value = string.Format("{0}", _m4m.MeasureCollection["PowerFactorL3"].Value);

            _qualityTileCosPhi.InfoCollection["L1"].Value = string.Format("{0}", _m4m.MeasureCollection["CosPhiL1"].Value);
            _qualityTileCosPhi.InfoCollection["L2"].Value = string.Format("{0}", _m4m.MeasureCollection["CosPhiL2"].Value);
            _qualityTileCosPhi.InfoCollection["L3"].Value = string.Format("{0}", _m4m.MeasureCollection["CosPhiL3"].Value);
        }

        /// <summary>
        /// The keys registered here mirror the ones read in updateViewModel. A new reading must be
        /// added in both places, and inside the same AllowUnbalaces condition when it belongs to
        /// the unbalance tile.
        /// </summary>
        public void ConfigurePoll()
        {
            _m4m.MeasureCollection["THDVL1"].PollProperty("Value");
            _m4m.MeasureCollection["THDVL2"].PollProperty("Value");
            _m4m.MeasureCollection["THDVL3"].PollProperty("Value");
            _m4m.MeasureCollection["THDVL12"].PollProperty("Value");
            _m4m.MeasureCollection["THDVL23"].PollProperty("Value");
            _m4m.MeasureCollection["THDVL31"].PollProperty("Value");
            _m4m.MeasureCollection["THDIL1"].PollProperty("Value");
            _m4m.MeasureCollection["THDIL2"].PollProperty("Value");
            _m4m.MeasureCollection["THDIL3"].PollProperty("Value");
            _m4m.MeasureCollection["THDIN"].PollProperty("Value");

            if (_capabilityManager.AllowUnbalaces)
            {
                _m4m.MeasureCollection["UnbalancePhaseVoltage"].PollProperty("Value");
                _m4m.MeasureCollection["UnbalanceLineVoltage"].PollProperty("Value");
                _m4m.MeasureCollection["UnbalanceCurrent"].PollProperty("Value");
            }

            _m4m.MeasureCollection["PowerFactorL1"].PollProperty("Value");
            _m4m.MeasureCollection["PowerFactorL2"].PollProperty("Value");
            _m4m.MeasureCollection["PowerFactorL3"].PollProperty("Value");
            _m4m.MeasureCollection["CosPhiL1"].PollProperty("Value");
            _m4m.MeasureCollection["CosPhiL2"].PollProperty("Value");
            _m4m.MeasureCollection["CosPhiL3"].PollProperty("Value");
        }

        /// <summary>
        /// Raised from inside the device's PollCompleted handler, so it fires on whichever thread
        /// raises that event.
        /// </summary>
        public event EventHandler PollCompleted;
    }


    /// <summary>
    /// Caption is a plain auto-property set once in initViewModel. After that, only the values held
    /// in InfoCollection change.
    /// </summary>
    public class QualityTile : NotifyPropertyChangedBase
    {
        public string Caption { get; set; }
        public InfoCollection InfoCollection { get; } = new InfoCollection();

    }
}
