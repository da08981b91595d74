/*
 * Turns historical energy entries for one OBIS measure into a chart tile with a caption, axis
 * labels, up to 50 time-ordered points and a min/max summary. SetProperties is the one method that
 * fills every field. After it runs, the view reads Points, the labels and Summary.
 * EnergyTileCollection is a bindable list of these tiles.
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

    public class EnergyTileCollection : BindingList<EnergyTile>
    {
    }

    public class EnergyTile : NotifyPropertyChangedBase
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
        /// Summary is computed from Points on each read and raises no change notification of its
        /// own. It is null when there are no points. Min and max are each paired with the time of
        /// the earliest point holding that value. The span shows only whole days and hours, so
        /// points from 10:00 one day to 13:30 the next read as 1 day, 3 hours.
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

                return string.Format(SharedLocals.DevSpecTimeFrame, Timeframe.Days, Timeframe.Hours, Formatter.ToEngineer(((double?)min).GetValueOrDefault(), Unit, 2), Points.FirstOrDefault(x => x.Value == min).Time, Formatter.ToEngineer(((double?)max).GetValueOrDefault(), Unit, 2), Points.FirstOrDefault(x => x.Value == max).Time);
            }
        }

        public List<TimePoint> Points { get; } = new List<TimePoint>();
        public string XAxisLabel { get; set; }
        public string YAxisLabel { get; set; }
        public TimeSpan Timeframe { get; set; }
        public bool IsTileValid { get; set; }

        public string Unit { get; set; }

        public ObisMeasure Key { get; set; }

        public void SetProperties(ObisMeasure measure, IEnumerable<EnergyEntry> entries)
        {
            Key = measure;
            Unit = ObisHelper.ToUnit(measure);
            Caption = measure.ToDescription();
            XAxisLabel = SharedLocals.Time;
            YAxisLabel = Caption + " [" + Unit + "]";

            Points.Clear();
            // This is true whenever any entries were passed, even if none has OK status. So a
            // valid tile can still end up with no points and a null Summary.
            IsTileValid = !CollectionHelper.IsNullOrEmpty(entries);
            if (IsTileValid)
            {
                // Keeps only OK entries, drops duplicates as TimePoint equality defines them,
                // sorts by time and keeps the 50 earliest.
                Points.AddRange(entries.Where(e => e.Status == HistoricalDataStatus.OK).Select(x => new TimePoint(x.Timestamp, x.Value)).Distinct().OrderBy(p => p.Time).Take(50));
            }

            // With no points, Timeframe is not reset and keeps the span from the previous call.
            if (Points.Any())
            {
                Timeframe = Points.Last().Time - Points.First().Time;
            }

            // Points is a plain list, so the change is announced by hand once the list is fully
            // rebuilt. Caption is the only other property here that notifies.
            OnPropertyChanged("Points");
        }
    }
}
