/*
 * Bindable list of one plant's maintenances. It keeps each item's Plant pointing at that plant
 * while the item is in the list, and sets it to null when the item is replaced, removed or
 * cleared.
 */
using System.ComponentModel;

namespace EkipConnect.Models.Service.Diana
{
    public class MaintenanceCollection : BindingList<Maintenance>
    {
        public MaintenanceCollection(PlantInfo plant)
        {
            _plant = plant;
        }

        protected override void InsertItem(int index, Maintenance item)
        {
            // Plant is assigned after the base insert, so list change handlers run before the new
            // item's Plant is set.
            base.InsertItem(index, item);
            item.Plant = _plant;
        }

        protected override void SetItem(int index, Maintenance item)
        {
            // The outgoing item is detached first, while the index still refers to it.
            this[index].Plant = null;
            base.SetItem(index, item);
            item.Plant = _plant;
        }

        protected override void RemoveItem(int index)
        {
            // Cleared before removal, because after the base call this index refers to a different
            // item.
            this[index].Plant = null;
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (Maintenance maintenance in this)
            {
                maintenance.Plant = null;
            }

            base.ClearItems();
        }

        readonly PlantInfo _plant;
    }
}
