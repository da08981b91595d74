using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.M4M;
using EkipConnect.Resources.Localization;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Modules.M4M
{
    /// <summary>
    /// Real-time measures of the meter: currents, voltages, the active, reactive and apparent
    /// powers, the frequency and the power factor, one tile each. Each row's key is the name of
    /// the measure it shows in the device's MeasureCollection.
    /// </summary>
    public class RealTimeViewModel : MonitoringChildViewModel, IPollable
    {
        private readonly M4MBase _m4m;

        public List<QualityTile> Tiles { get; } = new List<QualityTile>();

        public RealTimeViewModel(M4MBase m4m)
        {
            _m4m = m4m;
            initViewModel();
            _m4m.PollCompleted += delegate (object s, PollCompletedEventArgs e)
            {
                updateViewModel();
                PollCompleted?.Invoke(this, EventArgs.Empty);
            };
        }

        private void initViewModel()
        {
            addTile(SharedLocals.Currents, "IL1", "I1", "IL2", "I2", "IL3", "I3", "INe", "IN");
            addTile(SharedLocals.Voltages, "V1", "V1", "V2", "V2", "V3", "V3", "V12", "V12", "V23", "V23", "V31", "V31");
            addTile(SharedLocals.ActivePower, "P1", "P1", "P2", "P2", "P3", "P3", "Ptot", "Ptot");
            addTile(SharedLocals.ReactivePower, "Q1", "Q1", "Q2", "Q2", "Q3", "Q3", "Qtot", "Qtot");
            addTile(SharedLocals.ApparentPower, "S1", "S1", "S2", "S2", "S3", "S3", "Stot", "Stot");
            addTile(SharedLocals.Frequency, "Frequency", "f");
            addTile(SharedLocals.PowerFactor, "PowerFactor", "PF");
            updateViewModel();
        }

        /// <summary>
        /// Adds a tile whose rows are given as pairs of measure name and row caption.
        /// </summary>
        private void addTile(string caption, params string[] rows)
        {
            var tile = new QualityTile { Caption = caption.ToUpperInvariant() };
            for (var i = 0; i < rows.Length; i += 2)
                tile.InfoCollection.Add(new Info(rows[i]) { Caption = rows[i + 1] });
            Tiles.Add(tile);
        }

        /// <summary>
        /// Measures without a unit, such as the power factor, are shown unscaled.
        /// </summary>
        private void updateViewModel()
        {
            foreach (var info in Tiles.SelectMany(t => t.InfoCollection))
            {
                var measure = _m4m.MeasureCollection[info.Key];
                info.Value = Formatter.ToEngineer(measure.Value, measure.Unit ?? string.Empty, 2);
            }
        }

        public void ConfigurePoll()
        {
            foreach (var info in Tiles.SelectMany(t => t.InfoCollection))
                _m4m.MeasureCollection[info.Key].PollProperty("Value");
        }

        public event EventHandler PollCompleted;
    }
}
