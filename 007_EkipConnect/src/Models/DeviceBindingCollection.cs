/*
 * Keeps a list of DeviceBinding objects and ties each to the owner given to the constructor,
 * setting its Parent on insert and clearing it to null on removal.
 */
namespace EkipConnect.Models
{
    using System.ComponentModel;


    public class DeviceBindingCollection : BindingList<DeviceBinding>
    {
        private readonly object _parent;

        public DeviceBindingCollection(object parent)
        {
            this._parent = parent;
        }

        protected override void InsertItem(int index, DeviceBinding item)
        {
            item.Parent = this._parent;
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
        }
    }
}
