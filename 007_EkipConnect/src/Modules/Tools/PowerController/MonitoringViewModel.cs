/*
 * Shows live data from the connected device's power controller. It holds fifteen load view models,
 * a measured mean-power series built from history records, a forecast series sampled at each poll,
 * and a summary schedule child covering a two-day window starting at StartDate. When the candidate
 * changes, load subscriptions move to the new device, the children are rebuilt and both series are
 * cleared. Each completed poll appends points, may slide the window forward and forwards the event
 * to subscribers. ConfigurePoll registers power limits, time slots, history and loads for polling.
 */
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.LoadControl;
using EkipConnect.Models.PowerController;
using EkipConnect.Modules.Tools.LoadControl;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Message;
using System;
using System.ComponentModel;
using System.Linq;

namespace EkipConnect.Modules.Tools.PowerController
{
    /// <summary>
    /// One chart point: a power value plotted against a timestamp.
    /// </summary>
    public struct DateTimePoint
    {
        public double Value { get; set; }
        public DateTime Argument { get; set; }
    }



    public class MonitoringViewModel : ChildViewModel
    {
        /// <summary>
        /// Length of the window in days; EndDate is StartDate plus this value.
        /// </summary>
        public const int DaysInRange = 2;

        /// <summary>
        /// Fixed at fifteen entries, which updateCandidateLoadsViewModel fills from Candidate.Loads
        /// indices 0 to 14.
        /// </summary>
        public LoadViewModelCollection CandidateLoadCollection { get; } =
            new LoadViewModelCollection(Enumerable.Range(0, 15)
                .Select(i => new LoadViewModel { IsActiveLedVisible = true, StatusLedVisible = true }).ToArray());
        public BindingList<DateTimePoint> ForecastedMeanPowerPoints { get; } = new BindingList<DateTimePoint>();
        public BindingList<DateTimePoint> MeanPowerPoints { get; } = new BindingList<DateTimePoint>();
        /// <summary>
        /// Starts at today's date; only updateStartDate moves it.
        /// </summary>
        private DateTime _startDate = DateTime.Now.Date;
        public MonitoringViewModel()
        {
            initChildViewModels();
        }

        private PowerControllerBase CandidatePowerController => Candidate?.PowerController;
        /// <summary>
        /// Only an actual change pushes the new day range to the summary schedule and raises
        /// StartDateChanged.
        /// </summary>
        public DateTime StartDate
        {
            get => _startDate;
            private set
            {
                if (_startDate != value)
                {
                    _startDate = value;
                    onStartDateChanged();
                }
            }
        }
        /// <summary>
        /// Exclusive end of the window. For example, a StartDate on Monday gives an EndDate on
        /// Wednesday.
        /// </summary>
        public DateTime EndDate => StartDate.AddDays(DaysInRange).Date;
        /// <summary>
        /// Null when there is no candidate.
        /// </summary>
        public PowerLimitCollection PowerLimits => Candidate?.PowerController.PowerLimits;
        public SummaryScheduleViewModel SummaryScheduleViewModel => Children.OfType<SummaryScheduleViewModel>().FirstOrDefault();
        /// <summary>
        /// An empty point list counts as 0, and both lists are cleared on every candidate change.
        /// </summary>
        public double MaxYValue => Math.Max(Math.Max(ForecastedMeanPowerPoints.Select(p => p.Value).DefaultIfEmpty(0d).Max(),
             MeanPowerPoints.Select(p => p.Value).DefaultIfEmpty(0d).Max()),
             SummaryScheduleViewModel?.MainSeriesPoints.Max(p => p.Y) ?? 0);

        /// <summary>
        /// Children are cleared, and the collection-changed notification is raised in the finally
        /// block, even when there is no candidate and nothing is added.
        /// </summary>
        private void initChildViewModels()
        {
            try
            {
                Children.Clear();

                if (Candidate == null)
                    return;
                // EndDay is the day before EndDate, the last day included in the window. For
                // example, EndDate Wednesday (3) gives (3+6)%7 = 2, Tuesday, and EndDate Sunday
                // (0) gives 6, Saturday.
                var summaryScheduleViewModel = new SummaryScheduleViewModel(CandidatePowerController)
                {
                    StartDay = StartDate.DayOfWeek,
                    EndDay = (DayOfWeek)(((int)EndDate.DayOfWeek + 6) % 7),
                    UseDetailedSeparators = true
                };
                Children.Add(summaryScheduleViewModel);
            }
            finally
            {
                riseChildrenCollectionChanged();
            }
        }
        protected override void OnCandidateChanging()
        {
            // Handlers are detached while Candidate still refers to the old device; otherwise its
            // loads would keep calling this view model.
            unsubscribeToModelChanges();
            base.OnCandidateChanging();
        }
        protected override void OnCandidateChanged()
        {
            // Children are rebuilt and handlers attached for the new device before the series are
            // cleared, so no points from the previous device remain. With no device, the view
            // falls back to Commissioning when it is selected.
            initChildViewModels();
            subscribeToModelChanges();
            MeanPowerPoints.Clear();
            ForecastedMeanPowerPoints.Clear();
            base.OnCandidateChanged();
            if (Candidate == null && Parent.SelectedChild == this)
                NavigateTo("Commissioning");
        }
        private void unsubscribeToModelChanges()
        {
            if (Candidate != null)
                foreach (Load load in Candidate.Loads)
                {
                    load.PropertyChanged -= onCandidateLoadPropertyChanged;
                }
        }
        private void subscribeToModelChanges()
        {
            if (Candidate != null)
                foreach (Load load in Candidate.Loads)
                {
                    load.PropertyChanged += onCandidateLoadPropertyChanged;
                }
        }

        /// <summary>
        /// Any property change on any load refreshes all fifteen entries.
        /// </summary>
        private void onCandidateLoadPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            updateCandidateLoadsViewModel();
        }
        private void onStartDateChanged()
        {
            if (SummaryScheduleViewModel != null)
            {
                SummaryScheduleViewModel.StartDay = StartDate.DayOfWeek;
                SummaryScheduleViewModel.EndDay = (DayOfWeek)(((int)EndDate.DayOfWeek + 6) % 7);
            }
            StartDateChanged?.Invoke(this, EventArgs.Empty);
        }
        protected override void updateViewModel()
        {
            // After the base update, the loads and the schedule chart are refreshed, and then the
            // window is checked for sliding.
            base.updateViewModel();
            updateCandidateLoadsViewModel();
            SummaryScheduleViewModel?.UpdateMainSeriesPoints();
            SummaryScheduleViewModel?.UpdateStripSeparators();
            updateStartDate();
        }
        private void updateCandidateLoadsViewModel()
        {
            if (Candidate == null)
                return;

            // Assumes that Candidate.Loads has at least fifteen entries.
            for (int i = 0; i < 15; i++)
            {
                CandidateLoadCollection[i].Load = Candidate.Loads[i];
                CandidateLoadCollection[i].InputStatus = Candidate.Loads[i].InputStatus;
                CandidateLoadCollection[i].InAlarm = Candidate.Loads[i].InAlarm;
            }
        }
        /// <summary>
        /// Skips records with DateTime.MinValue timestamps and records whose timestamp is already
        /// plotted, so history that is re-read adds no duplicates. A NaN mean power is plotted as
        /// 0.
        /// </summary>
        private void updateMeanPowerPoints()
        {
            foreach (var record in CandidatePowerController.History.PowerControllerRecords)
            {
                if (record.TimeStamp != DateTime.MinValue && MeanPowerPoints.All(p => p.Argument != record.TimeStamp))
                    MeanPowerPoints.Add(new DateTimePoint
                    {
                        Argument = record.TimeStamp,
                        Value = double.IsNaN(record.MeanPower) ? 0d : record.MeanPower
                    });
            }
        }
        /// <summary>
        /// Unlike the measured series, this series is not checked for duplicate timestamps; each
        /// call with a valid time adds a point.
        /// </summary>
        private void addForecastedPowerPoints(DateTime argument, double value)
        {
            if (argument == DateTime.MinValue)
                return;
            DateTimePoint newPoint = new DateTimePoint
            {
                Argument = argument,
                Value = double.IsNaN(value) ? 0d : value
            };
            ForecastedMeanPowerPoints.Add(newPoint);
        }
        /// <summary>
        /// Slides the two-day window forward once its exclusive end reaches or passes today, so it
        /// ends the day after today, e.g. start Monday, end Wednesday: on Wednesday the start moves to Tuesday.
        /// </summary>
        private void updateStartDate()
        {
            if (EndDate <= DateTime.Now.Date)
                StartDate = DateTime.Now.Date.AddDays(1 - DaysInRange);
        }

        /// <summary>
        /// Order: the forecast point for the current time, then new history points, then the window
        /// check, then the event for subscribers. If the candidate is no longer valid while this
        /// view is shown, the view navigates to Commissioning.
        /// </summary>
        protected override void OnCandidatePollCompleted(object sender, PollCompletedEventArgs e)
        {
            base.OnCandidatePollCompleted(sender, e);
            addForecastedPowerPoints(CandidatePowerController.History.CurrentTime,
                CandidatePowerController.History.ForecastedMeanPower);
            updateMeanPowerPoints();
            updateStartDate();
            CandidatePollCompleted?.Invoke(sender, e);
            if (!CandidateValid && IsShown)
                NavigateTo("Commissioning");
        }

        /// <summary>
        /// Properties are registered only for a valid candidate, while the base configuration
        /// always runs.
        /// </summary>
        public override void ConfigurePoll()
        {
            if (CandidateValid)
            {
                foreach (PowerLimit limit in Candidate.PowerController.PowerLimits)
                {
                    limit.PollProperties();
                }
                foreach (DaySchedule day in Candidate.PowerController.DaySchedules)
                    foreach (TimeSlot slot in day.TimeSlots)
                    {
                        slot.PollProperties();
                    }

                CandidatePowerController.History.PollProperties();
                foreach (Load load in Candidate.Loads)
                {
                    load.PollProperties();
                }
            }
            base.ConfigurePoll();
        }
        /// <summary>
        /// Raised after this view has processed a completed poll.
        /// </summary>
        public event PollCompletedHandler CandidatePollCompleted;
        /// <summary>
        /// Raised after StartDate changes and the summary schedule's day range has been updated.
        /// </summary>
        public event EventHandler StartDateChanged;
    }
}
