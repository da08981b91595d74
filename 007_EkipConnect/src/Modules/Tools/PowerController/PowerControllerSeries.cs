/*
 * Draws a schedule view model's main points as a step line and lets the user drag the line
 * vertically to pick a power limit. Points are rebuilt from MainSeriesPoints whenever that list
 * changes, the view model is replaced or ZeroDateTime changes. A press on the series marks the
 * view model as pressed. Moves with the left button then pass the Y value to a day schedule's
 * TemporaryVerticalLimit. On release, the selected time slot is snapped to the nearest non-zero
 * power limit by name and the temporary limit is cleared.
 */
namespace EkipConnect.Modules.Tools.PowerController
{
    using DevExpress.XtraCharts;
    using EkipConnect.Models.PowerController;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    internal class PowerControllerSeries : Series
    {
        private DateTime _zeroDateTime;
        private ScheduleChildViewModel _viewModel;

        public PowerControllerSeries(ChartControl chart) : base("PowerControllerSeries", ViewType.StepLine)
        {
            Chart = chart;
            // The chart's mouse handlers stay attached for the series' lifetime; each one checks
            // ViewModel before acting.
            Chart.MouseMove += Chart_MouseMove;
            Chart.MouseUp += Chart_MouseUp;
            Chart.MouseDown += Chart_MouseDown;
        }

        private TimeSlotViewModel lastSelectedSlot;
        private int? lastAxisValue;

        private ChartControl Chart { get; }

        private XYDiagram Diagram { get => Chart.Diagram as XYDiagram; }

        private DayScheduleViewModel DayScheduleViewModel { get => ViewModel as DayScheduleViewModel; }

        public ScheduleChildViewModel ViewModel
        {
            get => _viewModel; set
            {
                if (_viewModel != value)
                {
                    onViewModelChanging();
                    _viewModel = value;
                    onViewModelChanged();
                }
            }
        }

        public PowerLimitCollection PowerLimits { get; set; }

        public int Thickness
        {
            // Relies on the StepLine view type passed to the base constructor.
            get { return (View as StepLineSeriesView).LineStyle.Thickness; }
            set { (View as StepLineSeriesView).LineStyle.Thickness = value; }
        }

        /// <summary>
        /// Read only when points are rebuilt, so changing it alone does not redraw the series.
        /// </summary>
        public bool UseDateTimePoints { get; set; }

        public DateTime ZeroDateTime
        {
            get => _zeroDateTime;
            set
            {
                if (!DateTime.Equals(_zeroDateTime, value))
                {
                    _zeroDateTime = value;
                    onZeroDateTimeChanged();
                }
            }
        }

        private void onViewModelChanging()
        {
            if (_viewModel == null) return;

            // Detaches from the outgoing view model's list before the field is replaced.
            ViewModel.MainSeriesPoints.ListChanged -= onSeriesPointChanged;
        }

        private void onViewModelChanged()
        {
            if (_viewModel == null) return;

            ViewModel.MainSeriesPoints.ListChanged += onSeriesPointChanged;
            initPoints();
        }

        private void onSeriesPointChanged(object sender, ListChangedEventArgs e)
        {
            initPoints();
        }

        private void initPoints()
        {
            if (ViewModel == null) return;

            // Points are rebuilt in full, whatever kind of list change occurred.
            Points.Clear();

            if (UseDateTimePoints)
            {
                Points.AddRange(ViewModel.MainSeriesPoints.Select(p =>
                {
                    SeriesPoint point = new SeriesPoint();
                    // X is treated as hours after ZeroDateTime: with ZeroDateTime at midnight, X =
                    // 6 gives 06:00.
                    point.DateTimeArgument = convertToDateTime(p.X);
                    point.Values = new double[] { p.Y };
                    return point;
                }).ToArray());
            }
            else
            {
                Points.AddRange(ViewModel.MainSeriesPoints.Select(p =>
                {
                    SeriesPoint point = new SeriesPoint();
                    point.NumericalArgument = p.X;
                    point.Values = new double[] { p.Y };
                    return point;
                }).ToArray());
            }
        }

        private DateTime convertToDateTime(int hours) => ZeroDateTime.AddHours(hours);

        private void onZeroDateTimeChanged()
        {
            initPoints();
        }

        private void Chart_MouseDown(object sender, MouseEventArgs e)
        {
            if (ViewModel == null) return;

            // Only a press that hits this series starts a drag.
            if (Chart.CalcHitInfo(e.Location, true).Series == this)
            {
                ViewModel.SeriesPressed = true;
            }
        }

        private void Chart_MouseUp(object sender, MouseEventArgs e)
        {
            if (ViewModel != null && ViewModel.SeriesPressed)
            {
                ViewModel.SeriesPressed = false;
                glueSeriesToNearestLimit();
            }

            // Cleared on every release, so a later release without a drag cannot reuse old values.
            lastSelectedSlot = null;
            lastAxisValue = null;
        }

        private void Chart_MouseMove(object sender, MouseEventArgs e)
        {
            // Dragging also needs MainSeriesDraggable to be true and the left button to be held.
            if (ViewModel != null && ViewModel.SeriesPressed && ViewModel.MainSeriesDraggable && e.Button == MouseButtons.Left)
            {
                DiagramCoordinates coords = Diagram.PointToDiagram(e.Location);
                AxisValue axisValue = coords.GetAxisValue(Diagram.AxisY);
                if (axisValue == null) return;

                // The fractional part is dropped for snapping, while TemporaryVerticalLimit
                // receives the exact value.
                lastAxisValue = (int)axisValue.NumericalValue;

                if (DayScheduleViewModel != null)
                {
                    DayScheduleViewModel.TemporaryVerticalLimit = axisValue.NumericalValue;
                    lastSelectedSlot = DayScheduleViewModel.SelectedSlot;
                }

                Chart.Refresh();
            }
        }

        private PowerLimit getNearestPowerLimit(int power)
        {
            // Zero-valued limits never count as candidates; if none are left, the result is null.
            var validLimits = PowerLimits.Where(x => x.Value != 0).Select(x => x.Value);
            if (!validLimits.Any()) return null;

            // Ties go to the first limit in collection order. Example: with limits 0, 100 and 300
            // and power 190, the distances are 90 and 110, so 100 is chosen; at power 200 both are
            // 100 away, and 100 still wins.
            int differenza = validLimits.Min(x => Math.Abs(x - power));
            var limit = PowerLimits.First(x => x.Value != 0 && Math.Abs(x.Value - power) == differenza);
            return limit;
        }

        private void glueSeriesToNearestLimit()
        {
            // Snapping needs a recorded drag value and slot, which only a move over a day schedule
            // provides; PowerLimits must be set by this point.
            if (DayScheduleViewModel != null && lastAxisValue.HasValue && lastSelectedSlot != null)
            {
                var nearestLimit = getNearestPowerLimit(lastAxisValue.Value);
                if (nearestLimit != null && lastSelectedSlot != null)
                {
                    lastSelectedSlot.PowerLimitName = nearestLimit.Name;
                }

                // Reset even when no limit was found, so the temporary line always goes away on
                // release.
                DayScheduleViewModel.TemporaryVerticalLimit = 0;
            }
        }
    }
}
