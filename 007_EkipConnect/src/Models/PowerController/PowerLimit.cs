/*
 * Power limit and time slot models. A PowerLimit is a named integer whose setter silently ignores
 * values outside its MinValue to MaxValue range. PowerLimitCollection adds lookup by name. A
 * TimeSlot points at a limit by name, defaulting to P1, and counts as active when its Max is
 * nonzero.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace EkipConnect.Models.PowerController
{
    public class PowerLimit : DeviceBindableBase
    {
        private int _value;
        public int MaxValue { get; set; } = 10_000;
        public PowerLimit(string name) => Name = name;
        public static string DefaultLimitName => "P1";
        public int MinValue { get; set; }
        public string Name { get; }
        public int Value 
        { 
            get => _value; 
            set
            {
                // An out-of-range value is dropped without notification. For example, with
                // MinValue 10, setting 5 keeps the old value.
                if (value >= MinValue && value <= MaxValue)
                {
                    SetProperty(ref _value, value);
                }
            }
        }

        /// <summary>
        /// Writes the backing field directly, so the range check and SetProperty's change
        /// notification are skipped.
        /// </summary>
        public void CopyFrom(PowerLimit source) => _value = source.Value;
    }

    public class PowerLimitCollection : BindingList<PowerLimit>
    {
        /// <summary>
        /// Case-insensitive invariant match. "p3" finds P3, and an unknown name returns null.
        /// </summary>
        public PowerLimit this[string name] => this.FirstOrDefault(p => string.Compare(p.Name, name, StringComparison.InvariantCultureIgnoreCase) == 0);
    }

    public class TimeSlot : DeviceBindableBase
    {
        private int _max;
        private string _powerLimitName = PowerLimit.DefaultLimitName;
        public TimeSlot(int index)
        {
            Index = index;
            DisplayName = $"{Resources.Localization.SharedLocals.TimeSlot} {Index}";
        }

        public int Index { get; }
        public string DisplayName { get; }
        /// <summary>
        /// Computed from Max on every read.
        /// </summary>
        public bool IsActive => Max != 0;
        public int Max 
        {
            get => _max;
            set => SetProperty(ref _max, value);
        }
        public string PowerLimitName
        {
            get => _powerLimitName;
            set => SetProperty(ref _powerLimitName, value);
        }

        /// <summary>
        /// Assigns the fields directly, so no property change notifications are raised.
        /// </summary>
        public void CopyFrom(TimeSlot source)
        {
            _max = source.Max;
            _powerLimitName = source.PowerLimitName;
        }
    }
}
