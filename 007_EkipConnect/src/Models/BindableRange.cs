/*
 * Holds a minimum and maximum of comparable values for binding, storing both in one Pair<T>. A
 * change to either end, or to the whole pair, raises a single "Value" notification. The
 * constructor goes through the property setters, so each end is compared against what _pair
 * already holds.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace EkipConnect.Models
{
    public class BindableRange<T> : DeviceBindableBase where T : IComparable<T>
    {
        public BindableRange(T min, T max)
        {
            Minimum = min;
            Maximum = max;
        }

        Pair<T> _pair;

        public T Minimum
        {
            get
            {
                return _pair.First;
            }

            set
            {
                // Uses CompareTo rather than equality, so a value that orders equal to the current
                // one raises no notification.
                if (_pair.First.CompareTo(value) != 0)
                {
                    _pair.First = value;
                    OnPropertyChanged("Value");
                }
            }
        }

        public T Maximum
        {
            get
            {
                return _pair.Second;
            }

            set
            {
                if (_pair.Second.CompareTo(value) != 0)
                {
                    _pair.Second = value;
                    OnPropertyChanged("Value");
                }
            }
        }

        public Pair<T> Value
        {
            get
            {
                return _pair;
            }

            set
            {
                // The pair is replaced only if either end differs, and the notification is raised
                // once even when both ends change.
                if (_pair.First.CompareTo(value.First) != 0 || _pair.Second.CompareTo(value.Second) != 0)
                {
                    _pair = value;
                    OnPropertyChanged("Value");
                }
            }
        }

        public override string ToString()
        {
            return $"[{Minimum} - {Maximum}]";
        }
    }
}
