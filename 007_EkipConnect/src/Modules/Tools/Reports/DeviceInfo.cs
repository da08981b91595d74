/*
 * Defines the top of a report tree: a device that owns its pages, and the list that keeps each
 * group's Parent pointing at the page holding it. Each collection is built with its owner. On
 * insert, replace, remove or clear it sets or nulls Parent on the affected items before the
 * BindingList change runs, so list-change handlers already see the new link.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace EkipConnect.Modules.Tools.Reports
{
    public class DeviceInfo
    {
        #region :: Public properties ::

        public string Name { get; set; }

        public string Bookmark { get; set; }

        public string DeviceDescriptor { get; set; }

        public string GeneratedBy { get; set; }

        public PageInfoCollection PageInfoCollection { get; }
        #endregion

        #region :: Constructors ::

        public DeviceInfo()
        {
            // Passing this lets each page added later get this device as its Parent.
            PageInfoCollection = new PageInfoCollection(this);
        }
        #endregion
    }

    public class GroupInfoCollection : BindingList<GroupInfo>
    {
        #region :: Private fields ::

        private readonly PageInfo _parent;
        #endregion

        #region :: Constructors ::

        public GroupInfoCollection(PageInfo parent)
        {
            _parent = parent;
        }
        #endregion

        #region :: Protected methods ::

        protected override void InsertItem(int index, GroupInfo item)
        {
            item.Parent = _parent;
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            base[index].Parent = null;
            base.RemoveItem(index);
        }

        protected override void SetItem(int index, GroupInfo item)
        {
            // base[index] is still the outgoing group here, so it is detached before the new one
            // takes its slot.
            base[index].Parent = null;
            item.Parent = _parent;
            base.SetItem(index, item);
        }

        protected override void ClearItems()
        {
            foreach (GroupInfo item in Items)
            {
                item.Parent = null;
            }
            base.ClearItems();
        }
        #endregion
    }
}
