/*
 * Base for schedule chart view models that turn a power controller's per-day time slots into chart
 * data: a step line of (hour, limit value) points and named strips across a 24-hour day. A day's
 * slots are read in list order until the first inactive one. Each active slot covers the range
 * from the previous slot's Max to its own Max, and the rest of the day up to hour 24 forms one
 * trailing segment. Subclasses supply the axis length, draggability, series rebuilding and the
 * mapping from hour to limit, while SelectedHours drives the selected strip and limit.
 */
using EkipConnect.Models.PowerController;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;

namespace EkipConnect.Modules.Tools.PowerController
{
    public abstract class ScheduleChildViewModel: ViewModelBase
    {
        protected ScheduleChildViewModel(PowerControllerBase model)
        {
            PowerController = model;
        }

        protected ScheduleViewModel Parent => ParentViewModel as ScheduleViewModel;

        protected PowerControllerBase PowerController { get; }

        public BindingList<Point> MainSeriesPoints { get; } = new BindingList<Point>();

        public BindingList<StripSeparator> StripSeparators { get; } = new BindingList<StripSeparator>();

        public abstract int MaxTimeValue { get; }

        public abstract bool MainSeriesDraggable { get; }

        public int? SelectedHours { get; set; }

        /// <summary>
        /// Picks the strip whose half-open range [Min, Max) contains SelectedHours. With no hours
        /// selected, the lifted comparisons are false and the result is null.
        /// </summary>
        public StripSeparator SelectedStripSeparator => StripSeparators.FirstOrDefault(s => s.Max > SelectedHours && s.Min <= SelectedHours);

        public PowerLimit SelectedLimit
        {
            get
            {
                if (!SelectedHours.HasValue)
                    return null;

                return getPowerLimitFromHours(SelectedHours.Value);
            }
        }

        public bool SeriesPressed { get; set; }

        public abstract void UpdateMainSeriesPoints();

        /// <summary>
        /// Each active slot adds two points at its limit value, one at the previous Max and one at
        /// its own Max, which draws flat steps. Example: active slots with Max 8 and 18 and limits
        /// 100 and 50, followed by an inactive slot with limit 20, give
        /// (0,100),(8,100),(8,50),(18,50),(18,20),(24,20).
        /// </summary>
        protected List<Point> getSeriesPointFromDay(DayOfWeek day)
        {
            PowerLimitCollection limits = PowerController.PowerLimits;
            List<TimeSlot> slots = PowerController.DaySchedules[day].TimeSlots;

            List<Point> points = new List<Point>();

            int max;
            string limitName = string.Empty;
            PowerLimit limit;

            int previousMax = 0;
            int i;
            // The loop stops at the first inactive slot, so slots listed after it are not plotted.
            for (i = 0; i < slots.Count && slots[i].IsActive; i++)
            {
                limitName = slots[i].PowerLimitName;
                limit = limits[limitName];
                max = slots[i].Max;

                // A null limit is plotted at 0.
                points.Add(new Point(previousMax, limit?.Value ?? 0));
                points.Add(new Point(max, limit?.Value ?? 0));

                previousMax = slots[i].Max;
            }

            // The trailing segment uses the first inactive slot's limit, or the first slot's limit
            // when every slot is active.
            limitName = i < slots.Count ? slots[i].PowerLimitName : slots[0].PowerLimitName;
            limit = limits[limitName];

            points.Add(new Point(previousMax, limit?.Value ?? 0));
            points.Add(new Point(24, limit?.Value ?? 0));

            return points;
        }

        protected abstract PowerLimit getPowerLimitFromHours(int hour);

        protected PowerLimit getAssociatedPowerLimit(int hour, DayOfWeek day)
        {
            string name = getTimeSlotFromTime(hour, day).PowerLimitName;
            return PowerController.PowerLimits.FirstOrDefault(p => p.Name == name);
        }

        protected TimeSlot getTimeSlotFromTime(int hour, DayOfWeek day)
        {
            // Hours 0 through 24 inclusive are accepted; anything else throws.
            if (hour < 0 || hour > 24)
                throw new ArgumentException(Resources.Localization.SharedLocals.InvalidHour);

            List<TimeSlot> slots = PowerController.DaySchedules[day].TimeSlots;

            // Returns the first slot in list order whose Max exceeds the hour, inactive slots
            // included. For example, hour 10 with Max values 8 and 18 picks the second slot.
            for (int i = 0; i < slots.Count; i++)
                if (slots[i].Max > hour)
                    return slots[i];

            // When no slot's Max is above the hour, the time belongs to the first inactive slot,
            // or to the first slot when all slots are active. An empty slot list throws here.
            if (!slots.Any(t => !t.IsActive))
                return slots[0];

            return slots.First(t => !t.IsActive);
        }

        protected List<StripSeparator> getStripSeparatorsFromDay(DayOfWeek day)
        {
            List<StripSeparator> strips = new List<StripSeparator>();
            List<TimeSlot> slots = PowerController.DaySchedules[day].TimeSlots;

            int i;
            for (i = 0; i < slots.Count && slots[i].IsActive; i++)
            {
                StripSeparator strip = new StripSeparator();
                TimeSlot slot = slots[i];

                strip.Name = slot.DisplayName;
                strip.Max = slot.Max;
                // Each strip starts where the previous strip ended, so the active strips tile the
                // day from 0 without gaps.
                strip.Min = i > 0 ? strips[i - 1].Max : 0;
                strip.Visible = slot.IsActive;
                strips.Add(strip);
            }

            // Trailing strip runs from the last active Max to 24 and is named the same way as the
            // trailing segment in getSeriesPointFromDay; it is always visible.
            StripSeparator unsetStrip = new StripSeparator();
            unsetStrip.Visible = true;
            unsetStrip.Max = 24;
            unsetStrip.Min = i > 0 ? slots[i - 1].Max : 0;
            unsetStrip.Name = i < slots.Count ? slots[i].DisplayName : slots[0].DisplayName;
            strips.Add(unsetStrip);

            return strips;
        }
    }
}
