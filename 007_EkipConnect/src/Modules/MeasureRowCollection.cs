using System.Collections.Generic;
using System.ComponentModel;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Strongly-typed binding collection of <see cref="MeasureRow"/>.
    /// </summary>
    public class MeasureRowCollection : BindingList<MeasureRow>
    {
        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        /// <param name="list"></param>
        public MeasureRowCollection(IList<MeasureRow> list) : base(list)
        {
        }
    }
}
