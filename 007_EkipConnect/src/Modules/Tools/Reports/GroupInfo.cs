/*
 * Models the lower two levels of a report tree: a group owning named variables, each with a value
 * and a role protection. VariableInfoCollection works like the page-level group list. It sets a
 * variable's Parent to the owning group when the variable is added, and clears it when the
 * variable is removed, replaced or cleared.
 */
using System.ComponentModel;
using EkipConnect.Services.Profiling;
using Newtonsoft.Json;

namespace EkipConnect.Modules.Tools.Reports
{
    public class GroupInfo
    {
        #region :: Public properties ::

        /// <summary>
        /// Left out of JSON because it points back up to the page; the owning collection sets it
        /// when the group is added.
        /// </summary>
        [JsonIgnore]
        public PageInfo Parent { get; set; }

        public string Name { get; set; }

        public string Bookmark { get; set; }

        [JsonConverter(typeof(ProtectionConverter))]
        public RoleType Protection { get; set; }

        public VariableInfoCollection VariableInfoCollection { get; }
        #endregion

        public GroupInfo()
        {
            // The group hands itself to its list, so each variable added through the list gets
            // this group as its Parent.
            VariableInfoCollection = new VariableInfoCollection(this);
        }
    }

    public class VariableInfo
    {
        #region :: Public properties ::

        [JsonIgnore]
        public GroupInfo Parent { get; set; }

        public string Name { get; set; }

        public string Value { get; set; }

        [JsonConverter(typeof(ProtectionConverter))]
        public RoleType Protection { get; set; }
        #endregion
    }

    public class VariableInfoCollection : BindingList<VariableInfo>
    {
        #region :: Private fields ::

        private readonly GroupInfo _parent;
        #endregion

        #region :: Constructors ::

        public VariableInfoCollection(GroupInfo parent)
        {
            _parent = parent;
        }
        #endregion

        #region :: Protected methods ::

        protected override void InsertItem(int index, VariableInfo item)
        {
            item.Parent = _parent;
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            base[index].Parent = null;
            base.RemoveItem(index);
        }

        protected override void SetItem(int index, VariableInfo item)
        {
            base[index].Parent = null;
            item.Parent = _parent;
            base.SetItem(index, item);
        }

        /// <summary>
        /// Items is walked before base.ClearItems empties it; after that, the removed variables
        /// could no longer be reached to detach them.
        /// </summary>
        protected override void ClearItems()
        {
            foreach (VariableInfo item in Items)
            {
                item.Parent = null;
            }
            base.ClearItems();
        }
        #endregion
    }
}
