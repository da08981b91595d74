/*
 * A mutable struct that holds two values of the same type. It converts implicitly to and from
 * Pair<object>. Converting back runs each value through Convert.ChangeType, so a Pair<object> of
 * ("1", "2") becomes a Pair<int> of (1, 2).
 */
using System;

namespace EkipConnect
{
    public struct Pair<T>
    {
        public Pair(T first, T second) : this()
        {
            First = first;
            Second = second;
        }

        public T First;
        public T Second;

        /// <summary>
        /// The two values as a range, as a property grid shows it ("0.9 - 1.1").
        /// </summary>
        public override string ToString()
        {
            return $"{First} - {Second}";
        }

        public static implicit operator Pair<T>(Pair<object> po)
        {
            // Each element must be convertible to T through Convert.ChangeType, or the conversion
            // throws.
            return new Pair<T>((T)Convert.ChangeType(po.First, typeof(T)), (T)Convert.ChangeType(po.Second, typeof(T)));
        }

        public static implicit operator Pair<object>(Pair<T> pt)
        {
            return new Pair<object>(pt.First, pt.Second);
        }
    }
}
