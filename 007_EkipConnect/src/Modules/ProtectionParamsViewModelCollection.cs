/*
 * Keeps parameter view models in insertion order and lets callers find one by the Id each item
 * returns.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Parameter view models keyed by their protection id.
    /// </summary>
    public class ProtectionParamsViewModelCollection : KeyedCollection<string, ProtectionParamsViewModel>
    {
        /// <summary>
        /// Items are added one by one, so a duplicate Id throws partway through and leaves the
        /// earlier items already added.
        /// </summary>
        public void AddRange(IEnumerable<ProtectionParamsViewModel> items)
        {
            foreach (var item in items)
                Add(item);
        }

        protected override string GetKeyForItem(ProtectionParamsViewModel item)
        {
            return item.Id;
        }
    }
}
