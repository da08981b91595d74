/*
 * Holds a breaker's warnings keyed by Id and keeps each member's Breaker equal to the collection's
 * own. Inserted or replacing items receive it, and removed, replaced or cleared items are set back
 * to null. Setting Breaker on the collection pushes the new value to every member. Add, Insert,
 * Remove, the indexer setter and Clear all pass through these overrides.
 */
using EkipConnect.Attributes;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace EkipConnect.Models
{
    /// <summary>
    /// Raccolta dei warning di un breaker
    /// </summary>
    public class WarningCollection : KeyedCollection<string, Warning>
    {
        #region Attributi ad uso interno

        protected Breaker _breaker;

        #endregion Attributi ad uso interno

        #region Metodi ad uso interno

        protected override string GetKeyForItem(Warning item)
        {
            return item.Id;
        }

        protected override void InsertItem(int index, Warning item)
        {
            base.InsertItem(index, item);
            // Set only after base insertion succeeds, so a duplicate Id, which makes the base
            // throw, leaves the item's Breaker unchanged.
            item.Breaker = Breaker;
        }

        protected override void SetItem(int index, Warning item)
        {
            // Read before the slot is overwritten, because afterwards this[index] returns the new
            // item.
            var replaced = this[index];
            base.SetItem(index, item);
            replaced.Breaker = null;
            item.Breaker = Breaker;
        }

        protected override void RemoveItem(int index)
        {
            // Detached first, while this[index] still refers to the item being removed.
            this[index].Breaker = null;
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (Warning item in this)
                item.Breaker = null;
            base.ClearItems();
        }

        #endregion Metodi ad uso interno

        #region Gestione della protezione

        [Descendant(false)]
        public Breaker Breaker
        {
            get { return _breaker; }
            set
            {
                // Setting the same breaker again skips the loop over the members.
                if (_breaker != value)
                {
                    _breaker = value;
                    foreach (Warning item in Items)
                        item.Breaker = _breaker;
                }
            }
        }

        #endregion Gestione della protezione

        public void AddRange(IEnumerable<Warning> items)
        {
            foreach (Warning item in items)
                Add(item);
        }
    }
}
