/*
 * A mutable struct that pairs a timestamp with a value of any type, stored as object.
 */
using System;

namespace EkipConnect
{
    public struct TimePoint
    {
        public TimePoint(DateTime time, object value) : this()
        {
            Time = time;
            Value = value;
        }

        public DateTime Time { get; set; }
        public object Value { get; set; }
    }
}
