/*
 * Holds protections keyed by their Initials and keeps each member's Breaker in step with the
 * collection's own. Every insert, replace, remove or clear assigns or nulls the item's Breaker,
 * and setting the collection's Breaker pushes it to all current items.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using EkipConnect.Attributes;
using System.Collections.ObjectModel;

namespace EkipConnect.Models
{
    public class ProtectionCollection : KeyedCollection<string, Protection>
    {
        #region private field
        protected Breaker _breaker;
        #endregion

        [Descendant(false)]
        public Breaker Breaker
        {
            get { return _breaker; }
            set
            {
                // The reference check skips re-propagating when the same breaker is assigned
                // again.
                if (!ReferenceEquals(_breaker, value))
                {
                    _breaker = value;
                    foreach (var item in Items)
                        item.Breaker = _breaker;
                }
            }
        }
        /// <summary>
        /// Adds items one at a time, so a duplicate key part way through throws after the earlier
        /// items are already in the collection.
        /// </summary>
        public void AddRange(IEnumerable<Protection> items)
        {
            foreach (var itm in items)
                Add(itm);
        }

        /// <summary>
        /// Keys are Initials, so adding a second protection with the same initials throws, as
        /// KeyedCollection rejects duplicate keys.
        /// </summary>
        protected override string GetKeyForItem(Protection item)
        {
            return item.Initials;
        }
        protected override void InsertItem(int index, Protection item)
        {
            base.InsertItem(index, item);
            item.Breaker = Breaker;
        }
        protected override void SetItem(int index, Protection item)
        {
            // The old item is captured before the replacement so it can be detached from the
            // breaker afterwards.
            var replaced = this[index];
            base.SetItem(index, item);
            replaced.Breaker = null;
            item.Breaker = Breaker;
        }
        protected override void RemoveItem(int index)
        {
            // Detached before removal, while the item can still be reached by its index.
            this[index].Breaker = null;
            base.RemoveItem(index);
        }
        protected override void ClearItems()
        {
            foreach (var protection in this)
            {
                protection.Breaker = null;
            }
            base.ClearItems();
        }
            

    }
}
