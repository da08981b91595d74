using System.Collections.Generic;
using EkipConnect.Services.Profiling;

namespace EkipConnect.Models
{
    /// <summary>
    /// A set of events the device can report or trigger on, as bytes of named bits (the
    /// descriptor's custom_function). Byte offsets count from 1.
    /// </summary>
    public class CustomFunction
    {
        public string Name { get; set; }

        public List<EventsByte> Bytes { get; } = new List<EventsByte>();
    }

    public class CustomFunctionCollection : List<CustomFunction>
    {
    }

    public class EventsByte
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public RoleType Protection { get; set; }

        public int Offset { get; set; }

        public List<EventBit> Bits { get; } = new List<EventBit>();
    }

    public class EventBit
    {
        public string Name { get; set; }

        public string Description { get; set; }
    }
}
