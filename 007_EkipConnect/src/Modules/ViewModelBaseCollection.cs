/*
 * Keyed child list of a view model, indexed by each child's Id. Inserting a child sets its
 * ParentViewModel to the owner. Removing a child or clearing the list disposes the children being
 * dropped.
 */
using System;
using System.Collections.ObjectModel;

namespace EkipConnect.Modules
{
    public class ViewModelBaseCollection : KeyedCollection<string, ViewModelBase>
    {
        private readonly ViewModelBase _parent;

        public ViewModelBaseCollection(ViewModelBase parent)
        {
            _parent = parent;
        }

        protected override string GetKeyForItem(ViewModelBase item)
        {
            // A duplicate Id makes the insert throw ArgumentException.
            return item.Id;
        }

        /// <summary>
        /// A duplicate or rejected Id throws ArgumentException, which propagates to the caller: the
        /// item is not added and gets no parent.
        /// </summary>
        protected override void InsertItem(int index, ViewModelBase item)
        {
            try
            {
                base.InsertItem(index, item);

                if (item != null)
                {
                    item.ParentViewModel = _parent;
                }
            }
            catch (ArgumentException)
            {
                throw;
            }
        }

        protected override void RemoveItem(int index)
        {
            try
            {
                // The child is disposed before it leaves the list; the finally removes it even if
                // Dispose throws.
                this[index].Dispose();
            }
            finally
            {
                base.RemoveItem(index);
            }
        }

        protected override void ClearItems()
        {
            try
            {
                // Each child is disposed in order, and the finally clears the list even when one
                // Dispose throws, so the exception still reaches the caller with the list emptied.
                foreach (var childViewModel in this)
                {
                    childViewModel.Dispose();
                }
            }
            finally
            {
                base.ClearItems();
            }
        }
    }
}
