using System;

namespace EkipConnect.Helpers
{
    /// <summary>
    /// A closed interval. A null bound (for reference types) leaves that side open.
    /// </summary>
    public class Range<T> where T : IComparable<T>
    {
        public Range()
        {
        }

        public Range(T minimum, T maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public T Minimum { get; set; }

        public T Maximum { get; set; }

        public bool ContainsValue(T value)
        {
            return (Minimum == null || Minimum.CompareTo(value) <= 0) &&
                   (Maximum == null || value.CompareTo(Maximum) <= 0);
        }
    }
}
