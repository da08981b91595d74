using EkipConnect.Models.PowerController;
using System.ComponentModel;

namespace EkipConnect.Modules.Tools.PowerController
{
    /// <summary>
    /// Wraps one TimeSlot for editing and forwards the model's property changes under the same
    /// names.
    /// </summary>
    public class TimeSlotViewModel : ViewModelBase
    {
        private bool _draggable = true;

        public TimeSlotViewModel(TimeSlot slot)
        {
            TimeSlot = slot;
            // The subscription keeps this wrapper reachable from the slot until Dispose removes
            // it.
            TimeSlot.PropertyChanged += onModelChanged;
        }

        /// <summary>
        /// Gets the time slot.
        /// </summary>
        /// <value>time slot</value>
        public TimeSlot TimeSlot { get; }

        /// <summary>
        /// Gets or sets the lower separator.
        /// </summary>
        /// <value>lower separator</value>
        public TimeSlotViewModel LowerSeparator { get; set; }

        /// <summary>
        /// Gets or sets the upper separator.
        /// </summary>
        /// <value>upper separator</value>
        public TimeSlotViewModel UpperSeparator { get; set; }

        /// <summary>
        /// Gets or sets the max.
        /// </summary>
        /// <value>max</value>
        public int Max
        {
            get
            {
                return TimeSlot.Max;
            }

            set
            {
                // Values that fail the range or neighbour checks are ignored silently; no error or
                // notification is raised.
                if (isValidValue(value))
                    TimeSlot.Max = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the power limit.
        /// </summary>
        /// <value>name of the power limit</value>
        public string PowerLimitName
        {
            get
            {
                return TimeSlot.PowerLimitName;
            }

            set
            {
                TimeSlot.PowerLimitName = value;
            }
        }

        /// <summary>
        /// Gets the name of the display.
        /// </summary>
        /// <value>name of the display</value>
        public string DisplayName => TimeSlot.DisplayName;

        /// <summary>
        /// Gets a value indicating whether this instance is active.
        /// </summary>
        /// <value><c>true</c> if this instance is active; otherwise, <c>false</c>.</value>
        public bool IsActive => TimeSlot.IsActive;

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="TimeSlotViewModel"/> is draggable.
        /// </summary>
        /// <value><c>true</c> if draggable; otherwise, <c>false</c>.</value>
        public bool Draggable
        {
            get
            {
                return _draggable;
            }

            set
            {
                SetProperty(ref _draggable, value, nameof(Draggable));
            }
        }

        private void onModelChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Max must change, stay within 1..23 and fall strictly between the lower neighbour's Max
        /// and the upper neighbour's Max, or 24 when the upper neighbour is inactive.
        /// </summary>
        private bool isValidValue(int value)
        {
            bool isValid = value != Max;
            isValid &= value < 24 && value > 0;

            isValid &= value > (LowerSeparator?.Max ?? 0);

            if (UpperSeparator != null)
                isValid &= value < (UpperSeparator.IsActive ? UpperSeparator.Max : 24);

            return isValid;
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                TimeSlot.PropertyChanged -= onModelChanged;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Max 0 marks the slot as inactive; the following slot is set back to the default limit.
        /// </summary>
        public void DeactivateSlot()
        {
            TimeSlot.Max = 0;

            if (UpperSeparator != null)
            {
                UpperSeparator.TimeSlot.PowerLimitName = PowerLimit.DefaultLimitName;
            }
        }

        /// <summary>
        /// Sets Max to 23, the highest value isValidValue accepts.
        /// </summary>
        public void ActivateSlot()
        {
            TimeSlot.Max = 23;
        }
    }
}
