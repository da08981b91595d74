/*
 * Stores status bits keyed by their Name for lookup by name.
 */
using EkipConnect.Helpers;
using System.Collections.Generic;

namespace EkipConnect.Models
{
    public class StatusBitCollection : System.Collections.ObjectModel.KeyedCollection<string, StatusBit>
    {
        protected override string GetKeyForItem(StatusBit item)
        {
            return item.Name;
        }

        /// <summary>
        /// Adds in order. A duplicate name throws partway, and the bits already added stay.
        /// </summary>
        public void AddRange(IEnumerable<StatusBit> statusBits)
        {
            foreach (var bit in statusBits)
            {
                Add(bit);
            }
        }
    }
}
