/*
 * Base for devices hosted by another device, holding a reference to that host and an index number.
 */
using EkipConnect.Attributes;

namespace EkipConnect.Models
{
    public abstract class SubDevice : Device
    {
        [Descendant(false)]
        public Device MainDevice { get; set; }

        public int SubdeviceIndex { get; set; }
    }
}
