/*
 * Outputs true when the current local day, and optionally the current hour and minute, match the
 * Day and Time properties. Each updateState call reads the clock and stores the result through
 * SetProperty, and resetState clears it to false.
 */
using EkipConnect.Core;
using System;

namespace EkipConnect.Models.CustomLogic
{
    public class DayOfWeekOperator : StateOperator
    {
        private bool _value;

        public DayOfWeekOperator(OperatorInfo info, string id) : base(info, id)
        {
        }

        public Days? Day
        {
            get => (Days?)Properties["Day"].Value;
        }

        public DateTime? Time
        {
            get => (DateTime?)Properties["Time"]?.Value;
        }

        public override bool Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }

        private bool getValue()
        {
            var currentDayOfWeek = getDayFromDayOfWeek(DateTime.Now.DayOfWeek);
            var currentTimeOfDay = DateTime.Now.TimeOfDay;
            // Day is tested with HasFlag, so one Days value can cover several days. Example: with
            // Day = Monday|Friday and Time = 08:30, a Monday call at 08:30:45 gives true and one
            // at 08:31 gives false, so with Time set the output is true only during that minute.
            if (Day.HasValue && Time.HasValue)
            {
                // Are both current day of wekk and time of day conditions met
                if (Day.Value.HasFlag(currentDayOfWeek) && Time.Value.Hour == currentTimeOfDay.Hours && Time.Value.Minute == currentTimeOfDay.Minutes)
                    return true;
                else
                    return false;
            }
            else if (Day.HasValue && !Time.HasValue)
            {
                return Day.Value.HasFlag(currentDayOfWeek);
            }

            // Without a Day the result is false, even when Time is set.
            return false;
        }

        private Days getDayFromDayOfWeek(DayOfWeek dayOfWeek)
        {
            switch (dayOfWeek)
            {
                case DayOfWeek.Sunday:
                    return Days.Sunday;
                case DayOfWeek.Monday:
                    return Days.Monday;
                case DayOfWeek.Tuesday:
                    return Days.Tuesday;
                case DayOfWeek.Wednesday:
                    return Days.Wednesday;
                case DayOfWeek.Thursday:
                    return Days.Thursday;
                case DayOfWeek.Friday:
                    return Days.Friday;
                case DayOfWeek.Saturday:
                    return Days.Saturday;
                // Any value outside the seven DayOfWeek members maps to Sunday.
                default:
                    return Days.Sunday;
            }
        }

        protected override void resetState()
        {
            // Writes the field directly, so the reset does not go through SetProperty.
            _value = false;
        }

        protected override void updateState()
        {
            Value = getValue();
        }
    }
}
