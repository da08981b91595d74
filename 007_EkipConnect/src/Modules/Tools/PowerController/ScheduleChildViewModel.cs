/*
 * StripSeparator is a bindable Min/Max range with a visibility flag. DayScheduleViewModel edits
 * one day's schedule with one TimeSlotViewModel per model slot. These are linked into a chain
 * through LowerSeparator and UpperSeparator, and any slot property change rebuilds the chart
 * points and the strip separators. The constructor order matters: children exist before the strips
 * and subscriptions that enumerate them, and a copy of the schedule is taken last, which Reset
 * restores. AddTimeSlot activates the first inactive slot and walks the chain to the left,
 * shifting equal Max values down so that slots do not share a boundary.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.PowerController;
using EkipConnect.Properties;
using EkipConnect.Services.Notification;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace EkipConnect.Modules.Tools.PowerController
{
    public class StripSeparator : NotifyPropertyChangedBase
    {
        private int _min;
        private int _max;
        /// <summary>
        /// Separators are visible unless set otherwise.
        /// </summary>
        private bool _visible = true;

        public string Name { get; set; }
        public int Min
        {
            get => _min;
            set => SetProperty(ref _min, value);
        }
        public int Max
        {
            get => _max;
            set => SetProperty(ref _max, value);
        }
        public bool Visible
        {
            get => _visible;
            set => SetProperty(ref _visible, value);
        }
    }
    public class DayScheduleViewModel : ScheduleChildViewModel
    {
        private double _verticalLimit;
        private DaySchedule _initialSchedule;
        private StripSeparator LastStrip { get; } = new StripSeparator();
        public DayScheduleViewModel(DayOfWeek day, PowerControllerBase model) : base(model)
        {
            Day = day;
            initChildren();
            initStrips();
            subscribeToTimeSlotsChanged();
            UpdateMainSeriesPoints();
            saveInitialConfiguration();
        }
        /// <summary>
        /// Looked up by Day on every access, so it always reflects the controller's current
        /// schedule for that day.
        /// </summary>
        private DaySchedule Schedule => PowerController.DaySchedules[Day];
        public List<TimeSlotViewModel> TimeSlots => Children.OfType<TimeSlotViewModel>().ToList();
        public DayOfWeek Day { get; }
        public override int MaxTimeValue => 24;
        public override bool MainSeriesDraggable => true;
        /// <summary>
        /// Drag height of the selected strip; each change rebuilds the series so the dragged level
        /// is drawn immediately.
        /// </summary>
        public double TemporaryVerticalLimit
        {
            get => _verticalLimit;
            set
            {
                if (_verticalLimit != value)
                {
                    _verticalLimit = value;
                    onVerticalLimitChanged();
                }
            }
        }
        /// <summary>
        /// Null when no hours are selected. Otherwise it is the view model whose model slot
        /// contains the selected hour on this day.
        /// </summary>
        public TimeSlotViewModel SelectedSlot => SelectedHours.HasValue
            ? TimeSlots.FirstOrDefault(s => s.TimeSlot == getTimeSlotFromTime(SelectedHours.Value, Day))
            : null;
        private void subscribeToTimeSlotsChanged()
        {
            foreach (TimeSlotViewModel slot in TimeSlots)
            {
                slot.PropertyChanged += Slot_PropertyChanged;
            }
        }
        private void unsubscrieToTimeSlotsChanged()
        {
            foreach (TimeSlotViewModel slot in TimeSlots)
            {
                slot.PropertyChanged -= Slot_PropertyChanged;
            }
        }
        private void Slot_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateMainSeriesPoints();
            updateStrips();
        }
        /// <summary>
        /// One separator is added per slot plus LastStrip; updateStrips then replaces the contents
        /// with those computed for the day.
        /// </summary>
        private void initStrips()
        {
            foreach (TimeSlotViewModel slot in TimeSlots)
            {
                StripSeparators.Add(new StripSeparator());
            }

            StripSeparators.Add(LastStrip);
            updateStrips();
        }
        private void onVerticalLimitChanged()
        {
            UpdateMainSeriesPoints();
        }
        /// <summary>
        /// The forward pass links each slot to its predecessor and the backward pass to its
        /// successor. For slots A, B, C the result is A.Lower=null, B.Lower=A, C.Lower=B and
        /// C.Upper=null, B.Upper=C, A.Upper=B.
        /// </summary>
        private void initChildren()
        {
            TimeSlotViewModel previousSlot = null;
            foreach (TimeSlot slot in Schedule.TimeSlots)
            {
                TimeSlotViewModel child = new TimeSlotViewModel(slot)
                {
                    LowerSeparator = previousSlot
                };
                Children.Add(child);
                previousSlot = child;
            }
            List<TimeSlotViewModel> timeSlots = Children.OfType<TimeSlotViewModel>().ToList();
            TimeSlotViewModel nextSlot = null;
            for (int i = timeSlots.Count - 1; i >= 0; --i)
            {
                timeSlots[i].UpperSeparator = nextSlot;
                nextSlot = timeSlots[i];
            }
        }
        private void updateStrips()
        {
            try
            {
                // Per-item notifications are suppressed while the list is refilled, and a single
                // reset is raised in the finally block, even if the refill throws.
                StripSeparators.RaiseListChangedEvents = false;
                StripSeparators.Clear();
                foreach (StripSeparator item in getStripSeparatorsFromDay(Day))
                    StripSeparators.Add(item);
            }
            finally
            {
                StripSeparators.RaiseListChangedEvents = true;
                StripSeparators.ResetBindings();
            }

        }
        private void saveInitialConfiguration()
        {
            // A separate DaySchedule receives a copy, so later edits to Schedule do not change the
            // values Reset restores.
            _initialSchedule = new DaySchedule(Day);
            _initialSchedule.CopyFrom(Schedule);
        }
        /// <summary>
        /// While the series is being dragged with a strip selected, an extra point at the truncated
        /// TemporaryVerticalLimit is inserted before the point at the strip's Max and after the
        /// point at its Min. These points draw the strip at the dragged height.
        /// </summary>
        public override void UpdateMainSeriesPoints()
        {
            List<Point> points = getSeriesPointFromDay(Day);

            try
            {
                MainSeriesPoints.RaiseListChangedEvents = false;
                MainSeriesPoints.Clear();

                foreach (Point item in points)
                {
                    if (SeriesPressed &&
                        SelectedStripSeparator != null &&
                        item.X == SelectedStripSeparator.Max)
                        MainSeriesPoints.Add(new Point(item.X, (int)TemporaryVerticalLimit));

                    MainSeriesPoints.Add(item);

                    if (SeriesPressed &&
                        SelectedStripSeparator != null &&
                        item.X == SelectedStripSeparator.Min)
                        MainSeriesPoints.Add(new Point(item.X, (int)TemporaryVerticalLimit));
                }
            }
            finally
            {
                MainSeriesPoints.RaiseListChangedEvents = true;
                MainSeriesPoints.ResetBindings();
            }
        }
        protected override PowerLimit getPowerLimitFromHours(int hour) => getAssociatedPowerLimit(hour, Day);
        /// <summary>
        /// Copies Max and PowerLimitName slot by slot; the source needs at least as many slots as
        /// this schedule.
        /// </summary>
        public void CopyFrom(DayScheduleViewModel source)
        {
            for (int i = 0; i < Schedule.TimeSlots.Count; i++)
            {
                Schedule.TimeSlots[i].Max = source.Schedule.TimeSlots[i].Max;
                Schedule.TimeSlots[i].PowerLimitName = source.Schedule.TimeSlots[i].PowerLimitName;
            }
        }

        /// <summary>
        /// No-op when every slot is already active.
        /// </summary>
        public void AddTimeSlot()
        {
            if (TimeSlots.All(t => t.IsActive))
                return;

            //Sblocca il primo a destra
            TimeSlotViewModel rightSlot = TimeSlots.First(t => !t.IsActive);
            rightSlot.ActivateSlot();
            TimeSlotViewModel leftSlot = rightSlot.LowerSeparator;

            //Aggiorna i Min/Max

            //A partire dal valore di Max dello slot separator appena raggiunto
            //aggiorna gli altri eventuali con gli stessi valori
            List<TimeSlotViewModel> updatedList = new List<TimeSlotViewModel>();

            // Walks left from the newly activated slot, using the Max values as they are after
            // ActivateSlot. A left slot is marked when its Max equals its right neighbour's, each
            // reduced by 1 if already marked. For example, with R=24, L1=24, L2=23, L3=20: L1 is
            // marked (24=24), then L2 (23=23), but not L3 (22≠20). The pass continues after a
            // mismatch.
            for (; leftSlot != null; leftSlot = leftSlot.LowerSeparator)
            {
                Int32 rightOffset = updatedList.Contains(rightSlot) ? 1 : 0;
                Int32 leftOffset = updatedList.Contains(leftSlot) ? 1 : 0;

                if ((rightSlot.Max - rightOffset) == (leftSlot.Max - leftOffset))
                    updatedList.Add(leftSlot);

                rightSlot = leftSlot;
            }

            // Every marked slot loses one from Max, giving L1=23 and L2=22 in the example.
            foreach (TimeSlotViewModel timeSlot in TimeSlots)
            {
                if (updatedList.Contains(timeSlot))
                    timeSlot.Max--;
            }
        }
        /// <summary>
        /// Deactivates the rightmost active slot; no-op when none is active.
        /// </summary>
        public void RemoveTimeSlot()
        {
            if (!TimeSlots.Any(t => t.IsActive))
                return;

            TimeSlots.Last(t => t.IsActive).DeactivateSlot();
        }

        public void Reset()
        {
            // Restores the values captured at construction into the controller's schedule.
            Schedule.CopyFrom(_initialSchedule);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detaches the slot handlers attached in the constructor.
                unsubscrieToTimeSlotsChanged();
            }

            base.Dispose(disposing);
        }
    }
}
