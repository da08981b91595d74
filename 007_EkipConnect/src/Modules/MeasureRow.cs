using EkipConnect.Helpers;
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Single measure value. Bindable.
    /// </summary>
    public class MeasureRow : ViewModelBase
    {
        private double _value;

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        /// <param name="measure">Measure instance.</param>
        public MeasureRow(Measure measure)
        {
            Name = measure.Name;
            Unit = measure.Unit;
            Value = measure.Value;

            // The handler refreshes Value on any property change of the measure, not only Value;
            // the setter's equality check filters repeats. The row stays subscribed as long as the
            // measure lives.
            measure.PropertyChanged += (s, e) =>
            {
                Value = measure.Value;
            };
        }

        private void onValueChanged()
        {
            riseValueChanged();
            riseFormattedValueChanged();
        }

        /// <summary>
        /// Notifies data binding of Value property changes.
        /// </summary>
        private void riseValueChanged()
        {
            OnPropertyChanged(nameof(Value));
        }

        /// <summary>
        /// Notifies data binding of FormattedValue property changes.
        /// </summary>
        private void riseFormattedValueChanged()
        {
            OnPropertyChanged(nameof(FormattedValue));
        }

        /// <summary>
        /// Measure name used as descriptive label for the current.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The current value.
        /// </summary>
        public double Value
        {
            get { return _value; }
            set
            {
                // Exact comparison skips notifications when a poll returns the same value. NaN
                // never equals itself, so a NaN value raises change events on every update.
                if (_value != value)
                {
                    _value = value;
                    onValueChanged();
                }
            }
        }

        /// <summary>
        /// Measure unit for the current value, e.g. 'A'.
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// Precision for displayed numeric values.
        /// </summary>
        public int Precision { get; set; }

        /// <summary>
        /// Display value for a zero-value current, e.g. '-'.
        /// </summary>
        public string ZeroDisplay { get; set; }

        /// <summary>
        /// Display value for a NaN-value current, e.g. 'N/A'.
        /// </summary>
        public string NanDisplay { get; set; }

        /// <summary>
        /// Returns the value of <see cref="Value"/> in a formatted <see cref="string"/>.
        /// </summary>
        public string FormattedValue
        {
            get
            {
                // Zero is checked before NaN; when either display string is null the value falls
                // through to engineering formatting, e.g. zero with no ZeroDisplay is formatted as
                // a number.
                return (Value == 0 && ZeroDisplay != null) ? ZeroDisplay
                    : double.IsNaN(Value) && NanDisplay != null ? NanDisplay
                    : Formatter.ToEngineer(Value, Unit, Precision);
            }
        }
    }
}
