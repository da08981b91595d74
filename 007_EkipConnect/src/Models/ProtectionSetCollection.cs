/*
 * Holds protection sets keyed by Name and ties each member to one Breaker given at construction.
 * Inserting or replacing a set hands it that breaker, removing or clearing sets it back to null,
 * and changing the collection's Breaker reassigns it to all current sets.
 */
using System.Collections.ObjectModel;
using EkipConnect.Attributes;

namespace EkipConnect.Models
{
    public class ProtectionSetCollection : KeyedCollection<string, ProtectionSet>
    {
        #region private fields
        private Breaker _breaker;
        #endregion

        /// <summary>
        /// The breaker is only stored here, since the new collection holds no sets to pass it to.
        /// </summary>
        public ProtectionSetCollection(Breaker breaker)
        {
            _breaker = breaker;
        }

        [Descendant(false)]
        public Breaker Breaker
        {
            get { return _breaker; }
            set
            {
                if (!ReferenceEquals(_breaker, value))
                {
                    _breaker = value;
                    foreach (var item in Items)
                        item.Breaker = _breaker;
                }
            }
        }
        /// <summary>
        /// Sets are keyed by Name, so adding a second set with an existing Name throws.
        /// </summary>
        protected override string GetKeyForItem(ProtectionSet item)
        {
            return item.Name;
        }
        protected override void InsertItem(int index, ProtectionSet item)
        {
            base.InsertItem(index, item);
            item.Breaker = _breaker;
        }
        protected override void SetItem(int index, ProtectionSet item)
        {
            var replaced = this[index];
            base.SetItem(index, item);
            replaced.Breaker = null;
            item.Breaker = _breaker;
        }
        protected override void RemoveItem(int index)
        {
            // Detached before base removal, while the set can still be reached by its index.
            this[index].Breaker = null;
            base.RemoveItem(index);
        }
        
        protected override void ClearItems()
        {
            foreach (var protectionSet in this)
            {
                protectionSet.Breaker = null;
            }
            base.ClearItems();
        }
    }
}
