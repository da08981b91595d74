using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.M4M;
using System;
using System.ComponentModel;
using System.Linq;

namespace EkipConnect.Modules.M4M
{
    /// <summary>
    /// Demand of the meter: the minimum and maximum demand values of the recent periods, one row
    /// per valid entry of the demand history. The history is read the first time the page is
    /// polled; a failed read is asked again at the next poll.
    /// </summary>
    public class DemandViewModel : MonitoringChildViewModel, IPollable
    {
        private readonly M4MBase _m4m;
        private readonly ObisDictionary _obisDictionary = ObisDictionary.Instance;
        private readonly PollFunction _readHistory;
        private bool _readRequested = true;
        private int _progress;
        private bool _progressVisible = true;

        public DemandViewModel(M4MBase m4m)
        {
            _m4m = m4m;
            var progress = new Progress<ProgressInfo>(x => Progress = x.Progress);
            _readHistory = new PollFunction(token => readHistory(progress, token)) { PollOnce = true };
            _readHistory.PollFunctionCompleted += (s, e) =>
            {
                if (e.Result)
                {
                    populateRows();
                    ProgressVisible = false;
                }
            };
        }

        private DemandHistory History => _m4m.DemandHistory;

        public BindingList<DemandRow> Rows { get; } = new BindingList<DemandRow>();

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
            History.Reset();
            var result = History.ReadRecentHistory(progress, token);
            if (!result)
                _readRequested = true;
            return result;
        }

        /// <summary>
        /// Entries whose OBIS code is not a known demand code are left out.
        /// </summary>
        private void populateRows()
        {
            Rows.RaiseListChangedEvents = false;
            Rows.Clear();
            foreach (var entry in History
                .Where(e => e.Valid && e.ObisCode != null && _obisDictionary.Contains(e.ObisCode)
                    && _obisDictionary[e.ObisCode].Aggregate == ObisAggregate.Demands))
            {
                var item = _obisDictionary[entry.ObisCode];
                Rows.Add(new DemandRow
                {
                    Period = entry.SavedTimestamp,
                    Measure = $"{item.Description} {item.DemandType}",
                    Level = entry.Level,
                    Value = Formatter.ToEngineer(entry.Value, item.Unit, 2),
                    Time = entry.Timestamp
                });
            }
            Rows.RaiseListChangedEvents = true;
            Rows.ResetBindings();
        }

        public void ConfigurePoll()
        {
            if (_readRequested)
                _m4m.ModbusMap.PollManager.PollFunctions.Add(_readHistory);
        }
    }

    /// <summary>
    /// One demand value: the period it belongs to, the measure and its min or max kind, the
    /// threshold level, the value and when it was reached.
    /// </summary>
    public class DemandRow
    {
        public DateTime Period { get; set; }
        public string Measure { get; set; }
        public int Level { get; set; }
        public string Value { get; set; }
        public DateTime Time { get; set; }
    }
}
