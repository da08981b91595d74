/*
 * Holds a breaker's WarningSets keyed by Name and keeps each set's Breaker equal to the
 * collection's own: null on removal, replacement or clear. Because WarningSet forwards Breaker to
 * its WarningCollection, a change here reaches every individual warning inside every set.
 */
using EkipConnect.Attributes;
using System.Collections.ObjectModel;

namespace EkipConnect.Models
{
    /// <summary>
    /// Raccolta di WarningSet di un breaker
    /// </summary>
    public class WarningSetCollection : KeyedCollection<string, WarningSet>
    {
        /// <summary>
        /// The breaker given here goes to every set added later; passing null leaves added sets
        /// detached until Breaker is assigned.
        /// </summary>
        public WarningSetCollection(Breaker breaker)
        {
            _breaker = breaker;
        }

        private Breaker _breaker;

        [Descendant(false)]
        public Breaker Breaker
        {
            get { return _breaker; }
            set
            {
                if (_breaker != value)
                {
                    _breaker = value;
                    foreach (WarningSet item in Items)
                        item.Breaker = _breaker;
                }
            }
        }

        protected override string GetKeyForItem(WarningSet item)
        {
            return item.Name;
        }

        protected override void InsertItem(int index, WarningSet item)
        {
            base.InsertItem(index, item);
            item.Breaker = _breaker;
        }

        protected override void SetItem(int index, WarningSet item)
        {
            // Read before overwriting, since this[index] returns the new set afterwards.
            var replaced = this[index];
            base.SetItem(index, item);
            replaced.Breaker = null;
            item.Breaker = _breaker;
        }

        protected override void RemoveItem(int index)
        {
            this[index].Breaker = null;
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (WarningSet item in this)
                item.Breaker = null;
            base.ClearItems();
        }
    }
}
