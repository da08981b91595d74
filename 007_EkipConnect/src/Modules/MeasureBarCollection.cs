using System.Collections.Generic;
using System.ComponentModel;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Strongly-typed binding collection of <see cref="MeasureBar"/>.
    /// </summary>
    public class MeasureBarCollection : BindingList<MeasureBar>
    {
        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public MeasureBarCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        /// <param name="list"></param>
        public MeasureBarCollection(IList<MeasureBar> list) : base(list)
        {
        }

        /// <summary>
        /// Adds a collection of bars to the collection.
        /// </summary>
        /// <param name="items"></param>
        public void AddRange(IEnumerable<MeasureBar> items)
        {
            // Each Add raises its own ListChanged event, so a bound chart redraws once per item
            // rather than once per batch.
            foreach (var measureBar in items)
            {
                Add(measureBar);
            }
        }
    }
}
