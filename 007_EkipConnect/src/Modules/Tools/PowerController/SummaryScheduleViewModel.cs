/*
 * Builds a multi-day chart on a 168-hour axis by placing each day's step series and strips end to
 * end, from StartDay through EndDay. Each day is shifted 24 hours further along the axis. The day
 * walk wraps past Saturday to Sunday, so a start day later than the end day still spans the
 * weekend. Changing StartDay or EndDay rebuilds both the points and the strips. Toggling
 * UseDetailedSeparators rebuilds only the strips, choosing either per-slot strips prefixed with
 * the day name or one strip per day. An hour on the axis is mapped back to a day and an hour of
 * that day to find its limit.
 */
using EkipConnect.Models.PowerController;
using System;
using System.Drawing;
using System.Linq;

namespace EkipConnect.Modules.Tools.PowerController
{
    public class SummaryScheduleViewModel:ScheduleChildViewModel
    {
        private DayOfWeek _startDay;
        /// <summary>
        /// With StartDay defaulting to Sunday (0), the range covers all seven days through
        /// Saturday.
        /// </summary>
        private DayOfWeek _endDay = DayOfWeek.Saturday;
        private bool _useDetailedSeparators;

        public SummaryScheduleViewModel(PowerControllerBase model):base(model)
        {
            UpdateStripSeparators();
            UpdateMainSeriesPoints();
        }
        public override int MaxTimeValue => 168;

        public override bool MainSeriesDraggable => false;

        /// <summary>
        /// Gets or sets the start day.
        /// </summary>
        /// <value>start day</value>
        public DayOfWeek StartDay
        {
            get
            {
                return _startDay;
            }

            set
            {
                if (_startDay != value)
                {
                    _startDay = value;
                    onStartDayChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the end day.
        /// </summary>
        /// <value>end day</value>
        public DayOfWeek EndDay
        {
            get
            {
                return _endDay;
            }

            set
            {
                if (_endDay != value)
                {
                    _endDay = value;
                    onEndDayChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the use detailed separators flag.
        /// </summary>
        /// <value>use detailed separators flag</value>
        public bool UseDetailedSeparators
        {
            get
            {
                return _useDetailedSeparators;
            }

            set
            {
                if (_useDetailedSeparators != value)
                {
                    _useDetailedSeparators = value;
                    UpdateStripSeparators();
                }
            }
        }


        private void onStartDayChanged()
        {
            UpdateMainSeriesPoints();
            UpdateStripSeparators();
        }

        private void onEndDayChanged()
        {
            UpdateMainSeriesPoints();
            UpdateStripSeparators();
        }

        public override void UpdateMainSeriesPoints()
        {
            try
            {
                // Events are suppressed while the list is refilled, and the finally block raises a
                // single reset even if building fails.
                MainSeriesPoints.RaiseListChangedEvents = false;
                MainSeriesPoints.Clear();

                int offset = 0;
                int currentDay = (int)StartDay;
                // The do-while handles the first day before testing, so equal start and end days
                // give one day. Example: StartDay Friday (5) and EndDay Monday (1) give a stop
                // value of 2. Days 5, 6, 7 and 8 map to Friday, Saturday, Sunday and Monday at
                // offsets 0, 24, 48 and 72.
                do
                {
                    // Shifts each point's X by the day's offset, so day n (counting from 0)
                    // occupies hours 24n to 24n+24.
                    var daySeries = getSeriesPointFromDay((DayOfWeek)(currentDay % 7)).Select(p => new Point(p.X + offset, p.Y));
                    foreach (var point in daySeries)
                        MainSeriesPoints.Add(point);

                    offset += 24;
                    currentDay++;
                }
                while (currentDay % 7 != ((int)EndDay + 1) % 7);
            }
            finally
            {
                MainSeriesPoints.RaiseListChangedEvents = true;
                MainSeriesPoints.ResetBindings();
            }
        }

        public void UpdateStripSeparators()
        {
            // Here offset counts days rather than hours, unlike in UpdateMainSeriesPoints, so it
            // is multiplied by 24 below.
            int offset = 0;

            try
            {
                StripSeparators.Clear();
                int currentDay = (int)StartDay;
                do
                {
                    if (UseDetailedSeparators)
                    {
                        foreach (var strip in getStripSeparatorsFromDay((DayOfWeek)(currentDay % 7)))
                        {
                            // Prefixes the day name so that strips from different days stay
                            // distinguishable.
                            strip.Name = ((DayOfWeek)(currentDay % 7)).ToString() + " " + strip.Name;
                            strip.Min += offset * 24;
                            strip.Max += offset * 24;
                            StripSeparators.Add(strip);
                        }
                    }
                    else
                        StripSeparators.Add(new StripSeparator()
                        {
                            Name = ((DayOfWeek)(currentDay % 7)).ToString(),
                            Min = offset * 24,
                            Max = (offset + 1) * 24,
                            Visible = true
                        });

                    offset++;
                    currentDay++;
                }
                while (currentDay % 7 != ((int)EndDay + 1) % 7);
            }
            finally
            {
                StripSeparators.RaiseListChangedEvents = true;
                StripSeparators.ResetBindings();
            }
        }

        protected override EkipConnect.Models.PowerController.PowerLimit getPowerLimitFromHours(int hour)
        {
            // Example: StartDay Friday (5) and hour 50 give 50 / 24 = 2 days, so (5 + 2) % 7 = 0
            // is Sunday, and the hour of that day is 50 % 24 = 2.
            DayOfWeek day = (DayOfWeek)(((int)StartDay + hour / 24) % 7);
            int h = hour % 24;
            return getAssociatedPowerLimit(h, day);
        }
    }
}
