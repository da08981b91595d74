/*
 * Reads an energy history from the meter through the poll manager and turns it into tiles, one per
 * measure listed in the history's indexes. ConfigurePoll registers the read only while one is
 * pending. The read clears the pending flag, and on failure sets it again so the next poll
 * retries. After a successful read, the tiles are rebuilt and the progress bar is hidden.
 * RefreshAll marks a full read as pending and sends a PollMessage. DownloadHistory writes the
 * tiles' points to a CSV file.
 */
using DevExpress.Mvvm;
using DevExpress.XtraCharts;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.M4M;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace EkipConnect.Modules.M4M
{
    /// <summary>
    /// Base for an energy history read from the meter: one tile per configured channel. The recent
    /// blocks are read the first time the page is polled; RefreshAll reads the whole history.
    /// </summary>
    public abstract class EnergyHistoricalViewModel : MonitoringChildViewModel, IPollable
    {
        protected readonly M4MBase _m4m;
        private readonly ObisDictionary _obisDictionary = ObisDictionary.Instance;
        private readonly PollFunction _readHistory;
        /// <summary>
        /// Starts true so the first poll performs a read.
        /// </summary>
        private bool _readRequested = true;
        /// <summary>
        /// Set by RefreshAll and consumed by the next read only.
        /// </summary>
        private bool _readAll;
        private int _progress;
        private bool _progressVisible = true;

        protected EnergyHistoricalViewModel(M4MBase m4m)
        {
            _m4m = m4m;
            // The Progress object is created here so that each read reports into the Progress
            // property.
            var progress = new Progress<ProgressInfo>(x => Progress = x.Progress);
            _readHistory = new PollFunction(token => readHistory(progress, token)) { PollOnce = true };
            _readHistory.PollFunctionCompleted += (s, e) =>
            {
                // On a failed read the tiles stay as they were and the bar stays visible.
                if (e.Result)
                {
                    populateTiles();
                    ProgressVisible = false;
                }
            };
        }

        public EnergyTileCollection Tiles { get; } = new EnergyTileCollection();

        protected abstract EnergyHistory History { get; }

        public abstract string Description { get; }

        public virtual ViewType ViewType => ViewType.Line;

        public int Progress
        {
            get { return _progress; }
            set { SetProperty(ref _progress, value); }
        }

        public bool ProgressVisible
        {
            get { return _progressVisible; }
            set { SetProperty(ref _progressVisible, value); }
        }

        private bool readHistory(IProgress<ProgressInfo> progress, System.Threading.CancellationToken token)
        {
            if (!_readRequested)
                return false;
            _readRequested = false;
            // The full-read flag is copied and cleared before reading. Only this read covers the
            // whole history, and later reads return to the recent blocks.
            var readAll = _readAll;
            _readAll = false;
            // The indexes are read first. If that fails, && skips the history read and the result
            // is false.
            var result = History.ReadIndexes(progress, token)
                && (readAll ? History.ReadAllHistory(progress, token) : History.ReadRecentHistory(progress, token));
            // A failed read is asked again at the next poll.
            if (!result)
                _readRequested = true;
            return result;
        }

        private void populateTiles()
        {
            // List-change events are held back while rebuilding, so bound controls refresh once,
            // at ResetBindings.
            Tiles.RaiseListChangedEvents = false;
            Tiles.Clear();
            // Tiles follow the index order. Entries whose OBIS code is missing, unknown, or maps
            // to no listed measure land in no tile.
            foreach (var measure in History.OrderedIndexes.Where(m => m != ObisMeasure.Unknown))
            {
                var tile = new EnergyTile();
                tile.SetProperties(measure, History.Where(e => e.ObisCode != null && _obisDictionary.Contains(e.ObisCode) && _obisDictionary[e.ObisCode].Measure == measure));
                Tiles.Add(tile);
            }
            Tiles.RaiseListChangedEvents = true;
            Tiles.ResetBindings();
        }

        /// <summary>
        /// Reads the whole history again: the poll restarts and takes the read.
        /// </summary>
        public void RefreshAll()
        {
            // Both flags are set so the next read is a full one, and the bar restarts at 0.
            _readAll = true;
            _readRequested = true;
            Progress = 0;
            ProgressVisible = true;
            Messenger.Default.Send(new PollMessage());
        }

        /// <summary>
        /// Saves the points of every tile to a semicolon separated file the user picks.
        /// </summary>
        public void DownloadHistory()
        {
            using (var dialog = new SaveFileDialog())
            {
                dialog.FileName = Description + ".csv";
                dialog.Filter = "Comma separated values (*.csv)|*.csv|All Files (*.*)|*.*";
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                File.WriteAllText(dialog.FileName, ToCsv(Description, Tiles.Select(t => new KeyValuePair<string, IEnumerable<TimePoint>>(t.YAxisLabel, t.Points))), Encoding.UTF8);
            }
        }

        /// <summary>
        /// Writes the title line, then for each series its label line followed by one "time;value"
        /// line per point. The value uses the invariant culture, so 1.5 is always written as "1.5"
        /// whatever the user's locale.
        /// </summary>
        internal static string ToCsv(string title, IEnumerable<KeyValuePair<string, IEnumerable<TimePoint>>> series)
        {
            var text = new StringBuilder();
            text.AppendLine(title);
            foreach (var item in series)
            {
                text.AppendLine(item.Key);
                foreach (var point in item.Value)
                    text.AppendLine(point.Time.ToString("dd/MM/yyyy HH:mm:ss") + ";" + System.Convert.ToString(point.Value, System.Globalization.CultureInfo.InvariantCulture));
            }
            return text.ToString();
        }

        public void ConfigurePoll()
        {
            // Nothing is added once a read has succeeded, until RefreshAll asks for another.
            if (_readRequested)
                _m4m.ModbusMap.PollManager.PollFunctions.Add(_readHistory);
        }
    }
}
