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

        /// <summary>
        /// Null when no byte has that name.
        /// </summary>
        public EventsByte GetByteByName(string name) => Bytes.FirstOrDefault(x => x.Name == name);

        /// <summary>
        /// Bytes the role may see, by the same rule as map nodes: an unspecified protection is open
        /// to every role, User and AdvancedUser count as one, and other roles need their flag.
        /// </summary>
        public List<EventsByte> GetBytesByRole(RoleType role) => Bytes.Where(x => x.AccessibleByProfile(role)).ToList();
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

        public bool AccessibleByProfile(RoleType profileType)
        {
            if (Protection == RoleType.Unspecified)
                return true;
            if (profileType == RoleType.User || profileType == RoleType.AdvancedUser)
                return (Protection & RoleType.User) != 0 || (Protection & RoleType.AdvancedUser) != 0;
            return (profileType & Protection) != 0;
        }
    }

    public class EventBit
    {
        public string Name { get; set; }

        public string Description { get; set; }
    }
}
