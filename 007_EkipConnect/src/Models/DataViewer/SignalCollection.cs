/*
 * Keeps signals keyed by Name and, on every insert, attaches each one to the collection's
 * acquisition, overwriting any it had.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace EkipConnect.Models.DataViewer
{
    public class SignalCollection : KeyedCollection<string, Signal>
    {
        private readonly Acquisition _acquisition;

        public SignalCollection(Acquisition acquisition)
        {
            _acquisition = acquisition;
        }

        protected override string GetKeyForItem(Signal item)
        {
            return item.Name;
        }

        protected override void InsertItem(int index, Signal item)
        {
            // A clashing name gets the signal's Guid appended before base.InsertItem reads the
            // key, so a second "Ia" is stored as "Ia" followed by its Guid text.
            if (Contains(item.Name))
            {
                item.Name += item.Id;
            }

            item.Acquisition = _acquisition;

            base.InsertItem(index, item);
        }

        public void AddRange(IEnumerable<Signal> items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }
    }
}
