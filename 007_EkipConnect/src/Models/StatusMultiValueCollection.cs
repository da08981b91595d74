/*
 * Keeps StatusMultiValue items indexed by Name, so they can be looked up by name, and adding a
 * second item with the same Name throws.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace EkipConnect.Models
{
    /// <summary>
    /// Raccolta di StatusMultiValue indicizzata per nome
    /// </summary>
    public class StatusMultiValueCollection : KeyedCollection<string, StatusMultiValue>
    {
        protected override string GetKeyForItem(StatusMultiValue item)
        {
            return item.Name;
        }

        /// <summary>
        /// Adds items one at a time, in order; if one fails with a duplicate Name, the items before
        /// it stay in the collection.
        /// </summary>
        public void AddRange(IEnumerable<StatusMultiValue> items)
        {
            foreach (StatusMultiValue item in items)
                Add(item);
        }
    }
}
