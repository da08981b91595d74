/*
 * Marks an enum member with an IOType, which IOHelper.ToIOType reads back through reflection.
 */
using System;

namespace EkipConnect.Models.M4M
{
    public class IOAttribute : Attribute
    {
        public IOAttribute(IOType iOType)
        {
            IOType = iOType;
        }
        public IOType IOType { get; set; }
    }
}
