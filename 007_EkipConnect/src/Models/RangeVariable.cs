using System.Collections.Generic;

namespace EkipConnect.Models
{
    /// <summary>
    /// A variable whose register value is one of a list: ValueList holds the register values and
    /// DisplayList, at the same positions, the texts shown for them.
    /// </summary>
    public abstract class RangeVariable : Variable
    {
        protected RangeVariable()
        {
            ValueList = new List<int>();
            DisplayList = new List<string>();
        }

        public virtual List<int> ValueList { get; protected set; }

        public virtual List<string> DisplayList { get; protected set; }
    }
}
