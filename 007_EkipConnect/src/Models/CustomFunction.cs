using System.Collections.Generic;
using System.Linq;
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

        public EventsByte GetByteByName(string name)
        {
            return Bytes.FirstOrDefault(x => x.Name == name);
        }

        /// <summary>
        /// The bytes the role may see: an unprotected byte is seen by every role.
        /// </summary>
        public List<EventsByte> GetBytesByRole(RoleType role)
        {
            return Bytes.Where(x => x.Protection == RoleType.Unspecified || (x.Protection & role) != 0).ToList();
        }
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
