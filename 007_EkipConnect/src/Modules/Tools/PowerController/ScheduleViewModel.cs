/*
 * Coordinates a week schedule editor over one power controller model taken from the provider.
 * Children hold a summary child at index 0 followed by one day child per DayOfWeek value, and
 * SelectedIndex picks which one the chart shows: the summary while the week summary is visible,
 * otherwise the selected day's child. Changing the day or the summary visibility, copying,
 * resetting and adding or removing slots each refresh the add and remove button flags from the
 * selected day's slots. A snapshot of the power limits taken at construction backs Reset. When a
 * limit's value becomes 0, every slot that uses it is switched to the default limit.
 */
using DevExpress.Mvvm;
using EkipConnect.Models.PowerController;
using System;
using System.ComponentModel;
using System.Linq;

namespace EkipConnect.Modules.Tools.PowerController
{
    public class ScheduleViewModel : ViewModelBase
    {
        private int _selectedIndex;
        private bool _weekScheduleShown;

        private bool _addButtonEnabled = true;
        private bool _removeButtonEnabled;
        private DayOfWeek _selectedDay = DayOfWeek.Monday;

        /// <summary>
        /// Day whose schedule Copy copies into the selected day.
        /// </summary>
        private DayOfWeek _sourceCopyDay;

        private bool _dayCommandsEnabled = true;

        /// <summary>
        /// Copies of the limits as they were at construction, kept in the same order; Reset
        /// restores them by position.
        /// </summary>
        private PowerLimitCollection _initialPowerLimits;

        public ScheduleViewModel(IPowerControllerProvider provider)
        {
            Provider = provider;
            // Children are built before initViewModel because the index lookup and the button
            // checks go through SelectedDayScheduleViewModel, which searches Children.
            initChildren();
            initViewModel();

            subscribeToPowerLimitChanged();
            // The snapshot is taken once, and later edits do not change it.
            saveInitialConfiguration();
        }

        private DaySchedule SelectedDaySchedule => PowerController.DaySchedules[SelectedDayOfWeek];

        private PowerControllerBase PowerController => Provider.PowerController;

        public IPowerControllerProvider Provider { get; }

        public PowerLimitCollection PowerLimits => PowerController.PowerLimits;

        /// <summary>
        /// ElementAt throws if SelectedIndex is out of range. The index is set only from
        /// getIndexFromDayOfWeek or to 0.
        /// </summary>
        public ScheduleChildViewModel SelectedChild => Children.OfType<ScheduleChildViewModel>().ElementAt(SelectedIndex);

        public DayScheduleViewModel SelectedDayScheduleViewModel => Children.OfType<DayScheduleViewModel>().First(d => d.Day == SelectedDayOfWeek);

        public bool AddButtonEnabled
        {
            get
            {
                return _addButtonEnabled;
            }
            set
            {
                SetProperty(ref _addButtonEnabled, value, nameof(AddButtonEnabled));
            }
        }

        public bool RemoveButtonEnabled
        {
            get
            {
                return _removeButtonEnabled;
            }
            set
            {
                SetProperty(ref _removeButtonEnabled, value, nameof(RemoveButtonEnabled));
            }
        }

        public bool WeekSummaryVisible
        {
            get
            {
                return _weekScheduleShown;
            }

            private set
            {
                // Only a real change runs the refresh, and the refresh raises the property change
                // itself.
                if (_weekScheduleShown != value)
                {
                    _weekScheduleShown = value;
                    onWeekScheduleVisibleChanged();
                }
            }
        }

        public DayOfWeek SourceCopyDay
        {
            get
            {
                return _sourceCopyDay;
            }
            set
            {
                SetProperty(ref _sourceCopyDay, value, nameof(SourceCopyDay));
            }
        }

        public DayOfWeek SelectedDayOfWeek
        {
            get
            {
                return _selectedDay;
            }
            set
            {
                if (_selectedDay != value)
                {
                    _selectedDay = value;
                    onSelectedDayChanged();
                }
            }
        }

        public int SelectedIndex
        {
            get
            {
                return _selectedIndex;
            }

            private set
            {
                SetProperty(ref _selectedIndex, value, nameof(SelectedIndex));
            }
        }

        public bool DayCommandsEnabled
        {
            get
            {
                return _dayCommandsEnabled;
            }

            private set
            {
                SetProperty(ref _dayCommandsEnabled, value, nameof(DayCommandsEnabled));
            }
        }


        public int Increment { get => 10; }

        private void initViewModel()
        {
            _selectedIndex = getIndexFromDayOfWeek();
            updateRemoveButton();
            updateAddButton();
        }

        private void initChildren()
        {
            Children.Add(new SummaryScheduleViewModel(PowerController));
            // Enum.GetValues returns DayOfWeek in numeric order, Sunday to Saturday, so Sunday's
            // child sits at index 1 and Monday's at index 2.
            foreach (DayOfWeek day in Enum.GetValues(typeof(DayOfWeek)))
                Children.Add(new DayScheduleViewModel(day, PowerController));
        }

        private void onSelectedDayChanged()
        {
            updateRemoveButton();
            updateAddButton();
            // The index is recomputed before the series update so that SelectedChild refers to the
            // new day's child.
            SelectedIndex = getIndexFromDayOfWeek();
            SelectedChild.UpdateMainSeriesPoints();
            OnPropertyChanged(nameof(SelectedDayOfWeek));
        }

        private void onWeekScheduleVisibleChanged()
        {
            if (WeekSummaryVisible)
            {
                // While the summary is visible, slot editing is disabled and the summary child at
                // index 0 is shown.
                AddButtonEnabled = false;
                RemoveButtonEnabled = false;
                SelectedIndex = 0;
            }
            else
            {
                updateRemoveButton();
                updateAddButton();
                SelectedIndex = getIndexFromDayOfWeek();
            }
            SelectedChild.UpdateMainSeriesPoints();
            DayCommandsEnabled = !WeekSummaryVisible;
            OnPropertyChanged(nameof(WeekSummaryVisible));
        }

        private void updateRemoveButton()
        {
            // Removal is possible when some slot has a Max strictly between the bounds; slots with
            // Max 0 or 24 do not count.
            RemoveButtonEnabled = SelectedDaySchedule.TimeSlots.Exists(t => t.Max != 0 && t.Max != 24);
        }

        private void updateAddButton()
        {
            // Adding is possible while at least one slot is inactive, meaning a free slot remains.
            AddButtonEnabled = SelectedDaySchedule.TimeSlots.Any(t => !t.IsActive);
        }

        private int getIndexFromDayOfWeek() => Children.IndexOf(SelectedDayScheduleViewModel);

        private void subscribeToPowerLimitChanged()
        {
            PowerLimits.ListChanged += PowerLimits_ListChanged;
        }

        private void unsubscribeToPowerLimitChanged()
        {
            PowerLimits.ListChanged -= PowerLimits_ListChanged;
        }

        private void PowerLimits_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                // A limit edited to value 0 is treated as disabled: slots using it are remapped
                // before the chart is redrawn. Other list change types are ignored.
                if (PowerLimits[e.NewIndex] != null && PowerLimits[e.NewIndex].Value == 0)
                    handleInactivePowerLimit(PowerLimits[e.NewIndex].Name);
                
                SelectedChild.UpdateMainSeriesPoints();
            }
        }

        private void saveInitialConfiguration()
        {
            _initialPowerLimits = new PowerLimitCollection();
            for (int i = 0; i < PowerLimits.Count; i++)
            {
                PowerLimit limit = new PowerLimit(PowerLimits[i].Name);
                limit.CopyFrom(PowerLimits[i]);
                _initialPowerLimits.Add(limit);
            }
        }

        private void handleInactivePowerLimit(string disabledLimit)
        {
            // Walks every day schedule, not only the selected day.
            foreach (DaySchedule schedule in PowerController.DaySchedules)
                foreach (TimeSlot slot in schedule.TimeSlots)
                    if (slot.PowerLimitName == disabledLimit)
                        slot.PowerLimitName = PowerLimit.DefaultLimitName;
        }

        public void AddTimeSlot()
        {
            if (!AddButtonEnabled || SelectedDayScheduleViewModel == null)
                return;

            SelectedDayScheduleViewModel.AddTimeSlot();
            // After an add, removing becomes possible. Adding is re-checked because the last free
            // slot may now be taken.
            RemoveButtonEnabled = true;

            updateAddButton();
        }

        public void RemoveTimeSlot()
        {
            if (!RemoveButtonEnabled || SelectedDayScheduleViewModel == null)
                return;

            SelectedDayScheduleViewModel.RemoveTimeSlot();
            // After a remove, a slot is free again. Removing is re-checked because no removable
            // slot may remain.
            AddButtonEnabled = true;

            updateRemoveButton();
        }
        public void ShowSummary()
        {
            WeekSummaryVisible = true;
        }

        public void HideSummary()
        {
            WeekSummaryVisible = false;
        }

        public void Copy()
        {
            if (WeekSummaryVisible)
                return;

            // Each DayOfWeek value has its own day child, so First finds a source for any defined
            // SourceCopyDay.
            SelectedDayScheduleViewModel.CopyFrom(Children.OfType<DayScheduleViewModel>().First(d => d.Day == SourceCopyDay));
            updateAddButton();

            updateRemoveButton();
        }

        public void Next()
        {
            // Wraps Saturday (6) to Sunday (0).
            SelectedDayOfWeek = (DayOfWeek)(((int)SelectedDayOfWeek + 1) % 7);
        }

        public void Back()
        {
            // Adding 7 keeps the operand non-negative: Sunday gives (0 - 1 + 7) % 7 = 6, which is
            // Saturday.
            SelectedDayOfWeek = (DayOfWeek)(((int)SelectedDayOfWeek - 1 + 7) % 7);
        }

        public void Reset()
        {
            for (int i = 0; i < PowerLimits.Count; i++)
            {
                // Copies each snapshot limit back onto the live limit at the same position.
                PowerLimits[i].CopyFrom(_initialPowerLimits[i]);
            }

            foreach (DayScheduleViewModel child in Children.OfType<DayScheduleViewModel>())
                child.Reset();

            // Buttons stay disabled while the summary is shown; hiding the summary refreshes them.
            if (!WeekSummaryVisible)
            {
                updateRemoveButton();
                updateAddButton();
            }
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detaches from the limit collection, whose handler list would otherwise keep this
                // view model referenced.
                unsubscribeToPowerLimitChanged();
            }
            base.Dispose(disposing);
        }
    }
}
