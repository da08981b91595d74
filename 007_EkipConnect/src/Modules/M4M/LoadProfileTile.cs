/*
 * Turns load profile entries for one OBIS measure into a chart tile with a caption, axis labels,
 * up to 150 time-ordered points, the profile interval and a min/max summary. SetProperties fills
 * every field in one pass and then notifies on Points. Summary is computed on read.
 * LoadProfileTileCollection is a bindable list of these tiles.
 */
using DevExpress.XtraCharts;

using EkipConnect.Helpers;
using EkipConnect.Helpers.DevExpress;
using EkipConnect.Models.M4M;
using EkipConnect.Resources.Localization;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace EkipConnect.Modules.M4M
{

    public class LoadProfileTileCollection : BindingList<LoadProfileTile>
    {
    }

    public class LoadProfileTile : NotifyPropertyChangedBase
    {
        private string _caption;
        public string Caption
        {
            get
            {
                return _caption;
            }
            set
            {
                SetProperty(ref _caption, value, nameof(Caption));
            }
        }
        /// <summary>
        /// Summary is null when there are no points. Besides the span in whole days and hours, it
        /// shows the interval description. Min and max each carry the time of the earliest point
        /// with that value, since Points is sorted by time.
        /// </summary>
        public string Summary
        {
            get
            {
                if (!Points.Any())
                {
                    return null;
                }

                var min = Points.Select(x => x.Value).Min();
                var max = Points.Select(x => x.Value).Max();

                return string.Format(SharedLocals.DevSpecTimeFrameInterval, Timeframe.Days, Timeframe.Hours, Interval.ToDescription(), Formatter.ToEngineer(((double?)min).GetValueOrDefault(), Unit, 2), Points.FirstOrDefault(x => x.Value == min).Time, Formatter.ToEngineer(((double?)max).GetValueOrDefault(), Unit, 2), Points.FirstOrDefault(x => x.Value == max).Time);
            }
        }

        public List<TimePoint> Points { get; } = new List<TimePoint>();
        public string XAxisLabel { get; set; }
        public string YAxisLabel { get; set; }
        public LoadProfileInterval Interval { get; set; }
        public TimeSpan Timeframe { get; set; }
        public bool IsTileValid { get; set; }

        public string Unit { get; set; }
        public ObisMeasure Key { get; set; }

        public void SetProperties(ObisMeasure measure, IEnumerable<LoadProfileEntry> entries)
        {
            Key = measure;
            Unit = ObisHelper.ToUnit(measure);
            Caption = measure.ToDescription();
            XAxisLabel = SharedLocals.Time;
            YAxisLabel = Caption + " [" + Unit + "]";

            Points.Clear();
            // This is true for any non-empty input, even if no entry is valid, so the tile can be
            // valid yet have no points.
            IsTileValid = !CollectionHelper.IsNullOrEmpty(entries);
            if (IsTileValid)
            {
                // Keeps valid entries, removes duplicates by TimePoint equality, orders by time
                // and keeps the 150 earliest.
                Points.AddRange(entries.Where(e => e.Valid).Select(x => new TimePoint(x.Timestamp, x.Value)).Distinct().OrderBy(p => p.Time).Take(150)); //guaranteed to be valid entries
            }

            // The interval comes from the first entry, valid or not; with no entries it falls back
            // to the enum value 1. A null entries argument falls back the same way.
            Interval = (LoadProfileInterval)(entries != null && entries.Any() ? entries.First().Interval : 1);

            // With no points, the previous Timeframe is kept.
            if (Points.Any())
            {
                Timeframe = Points.Last().Time - Points.First().Time;
            }
            // Raised by hand because Points is a plain list rebuilt in place.
            OnPropertyChanged("Points");
        }
    }
}
