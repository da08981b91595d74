/*
 * Keys 3T inputs by Name and keeps each input's Module back-reference in step with membership: set
 * on insert or replace, and cleared on removal, replacement or clear.
 */
using System.Collections.ObjectModel;

namespace EkipConnect.Models.Breakers.Signalling
{
    public class _3TInputCollection : KeyedCollection<string, _3TInput>
    {
        private readonly _3TModule _module;
        public _3TInputCollection(_3TModule module)
        {
            _module = module;
        }

        #region Overrides
        protected override string GetKeyForItem(_3TInput item)
        {
            return item.Name;
        }

        /// <summary>
        /// The base call runs first, so a duplicate Name throws ArgumentException before the item
        /// is tied to the module.
        /// </summary>
        protected override void InsertItem(int index, _3TInput item)
        {
            base.InsertItem(index, item);
            item.Module = _module;
        }

        protected override void SetItem(int index, _3TInput item)
        {
            var oldItem = Items[index];
            base.SetItem(index, item);

            // The item being replaced is detached; the new item is attached.
            if (!ReferenceEquals(oldItem, item))
            {
                oldItem.Module = null;
            }
            item.Module = _module;
        }

        protected override void RemoveItem(int index)
        {
            // Cleared before the base removal, while this[index] still refers to the item being
            // removed.
            this[index].Module = null;
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (var item in this)
            {
                item.Module = null;
            }

            base.ClearItems();
        }
        #endregion
    }
}
