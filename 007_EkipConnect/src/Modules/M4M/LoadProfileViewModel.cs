/*
 * Feeds the load profile view from the meter's load profile history through two poll functions.
 * The first reads the list of recorded channels once and, when it succeeds, builds one tile per
 * known channel from the history entries. The second reads the recent history of ChannelToPoll and
 * refreshes only that channel's tile. Both report into Progress, and ProgressVisible is cleared
 * when the relevant read finishes.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.M4M;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace EkipConnect.Modules.M4M
{
    /// <summary>
    /// Load profile of the meter: one tile per configured channel. The channel list is read once;
    /// the recent history of the channel the view opens (ChannelToPoll) is read at every poll.
    /// </summary>
    public class LoadProfileViewModel : MonitoringChildViewModel, IPollable
    {
        private readonly M4MBase _m4m;
        private readonly ObisDictionary _obisDictionary = ObisDictionary.Instance;
        private readonly PollFunction _readIndexes;
        private readonly PollFunction _readChannel;
        private bool _indexesRead;
        private ObisMeasure _channelToPoll = ObisMeasure.Unknown;
        private int _progress;
        private bool _progressVisible = true;

        public LoadProfileViewModel(M4MBase m4m)
        {
            _m4m = m4m;
            // Progress<T> posts each report to the synchronization context captured here, so
            // progress from the reads reaches the property on that context.
            var progress = new Progress<ProgressInfo>(x => Progress = x.Progress);
            _readIndexes = new PollFunction(token => History.ReadIndexes(progress, token)) { PollOnce = true };
            _readIndexes.PollFunctionCompleted += (s, e) =>
            {
                if (e.Result)
                {
                    _indexesRead = true;
                    populateTiles();
                    ProgressVisible = false;
                }
            };
            // Records which channel the last read used, so its completion updates that channel's
            // tile even if ChannelToPoll changed while the read ran.
            ObisMeasure polled = ObisMeasure.Unknown;
            _readChannel = new PollFunction(token =>
            {
                polled = ChannelToPoll;
                // No channel chosen reads nothing and succeeds, so the poll round goes on.
                return History.ReadChannelRecentHistory(polled, progress, token);
            });
            _readChannel.PollFunctionCompleted += (s, e) =>
            {
                if (e.Result)
                {
                    updateTile(polled);
                    // The bar is hidden only when the finished read is for the channel still
                    // chosen; after a switch, the new channel's progress stays shown.
                    if (polled == ChannelToPoll)
                        ProgressVisible = false;
                }
            };
        }

        private LoadProfileHistory History => _m4m.LoadProfileHistory;

        public LoadProfileTileCollection Tiles { get; } = new LoadProfileTileCollection();

        /// <summary>
        /// The channel whose history is read at each poll; Unknown reads none.
        /// </summary>
        public ObisMeasure ChannelToPoll
        {
            get { return _channelToPoll; }
            set
            {
                // Progress restarts at 0 and is shown only when the value actually changed to a
                // real channel; choosing Unknown leaves the bar as it is.
                if (SetProperty(ref _channelToPoll, value) && value != ObisMeasure.Unknown)
                {
                    Progress = 0;
                    ProgressVisible = true;
                }
            }
        }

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

        private IEnumerable<LoadProfileEntry> entriesOf(ObisMeasure measure)
        {
            // Entries without an OBIS code, or with one the dictionary lacks, belong to no measure
            // and are skipped; ToList takes a snapshot for the tile.
            return History.Where(e => e.ObisCode != null && _obisDictionary.Contains(e.ObisCode) && _obisDictionary[e.ObisCode].Measure == measure).ToList();
        }

        private void populateTiles()
        {
            // List change events are held back during the rebuild and replaced by a single reset
            // at the end, so bound views redraw once.
            Tiles.RaiseListChangedEvents = false;
            Tiles.Clear();
            foreach (var measure in History.OrderedIndexes.Where(m => m != ObisMeasure.Unknown))
            {
                var tile = new LoadProfileTile();
                tile.SetProperties(measure, entriesOf(measure));
                Tiles.Add(tile);
            }
            Tiles.RaiseListChangedEvents = true;
            Tiles.ResetBindings();
        }

        private void updateTile(ObisMeasure measure)
        {
            // No tile exists for Unknown or before the channel list is read, so such a poll
            // updates nothing.
            var tile = Tiles.FirstOrDefault(t => t.Key == measure);
            if (tile == null)
                return;
            tile.SetProperties(measure, entriesOf(measure));
            // ResetItem signals a change to this one tile only and leaves the rest of the list
            // untouched.
            Tiles.ResetItem(Tiles.IndexOf(tile));
        }

        /// <summary>
        /// Saves the points of every tile to a semicolon separated file the user picks.
        /// </summary>
        public void DownloadHistory()
        {
            using (var dialog = new SaveFileDialog())
            {
                dialog.FileName = Caption + ".csv";
                dialog.Filter = "Comma separated values (*.csv)|*.csv|All Files (*.*)|*.*";
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                // Each tile's Y axis label and points are passed to the shared CSV formatter, and
                // the text is written as UTF-8.
                File.WriteAllText(dialog.FileName, EnergyHistoricalViewModel.ToCsv(Caption, Tiles.Select(t => new KeyValuePair<string, IEnumerable<TimePoint>>(t.YAxisLabel, t.Points))), Encoding.UTF8);
            }
        }

        public void ConfigurePoll()
        {
            // Channel indexes are queued only until one read of them has succeeded; the recent
            // history read is queued every time.
            if (!_indexesRead)
                _m4m.ModbusMap.PollManager.PollFunctions.Add(_readIndexes);
            _m4m.ModbusMap.PollManager.PollFunctions.Add(_readChannel);
        }
    }
}
