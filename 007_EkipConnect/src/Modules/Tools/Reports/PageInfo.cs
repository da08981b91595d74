/*
 * A report page holds either parameter groups or a history table, and which kind it is follows
 * only from whether HistoryTable is null, so IsHistoryPageInfo and IsParamsPageInfo are always
 * opposite. PageInfoCollection keeps each page's Parent set to its device in the same way as the
 * group and variable lists.
 */
using System.ComponentModel;
using System.Data;
using EkipConnect.Services.Profiling;
using EkipConnect.Resources.Localization;
using Newtonsoft.Json;

namespace EkipConnect.Modules.Tools.Reports
{
    public class PageInfo
    {
        #region :: Public properties ::

        /// <summary>
        /// Not serialized; the device's page list sets it when the page is added.
        /// </summary>
        [JsonIgnore]
        public DeviceInfo Parent { get; set; }

        public string Name { get; set; }

        public string Bookmark { get; set; }

        [JsonConverter(typeof(ProtectionConverter))]
        public RoleType Protection { get; set; }

        public GroupInfoCollection GroupInfoCollection { get; }

        public string HistoryGroupName { get; set; }

        /// <summary>
        /// Serialized as an array of row objects by HistoryTableConverter; a JSON null leaves the
        /// page a parameters page.
        /// </summary>
        [JsonConverter(typeof(HistoryTableConverter))]
        public DataTable HistoryTable { get; set; }

        public bool IsHistoryPageInfo => HistoryTable != null;

        public bool IsParamsPageInfo => HistoryTable == null;
        #endregion

        #region :: Constructors ::

        public PageInfo()
        {
            GroupInfoCollection = new GroupInfoCollection(this);
        }
        #endregion
    }

    public class PageInfoCollection : BindingList<PageInfo>
    {
        #region :: Private fields ::

        private readonly DeviceInfo _parent;
        #endregion

        #region :: Constructors ::

        public PageInfoCollection(DeviceInfo parent)
        {
            _parent = parent;
        }
        #endregion

        #region :: Protected methods ::

        protected override void InsertItem(int index, PageInfo item)
        {
            item.Parent = _parent;
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            base[index].Parent = null;
            base.RemoveItem(index);
        }

        protected override void SetItem(int index, PageInfo item)
        {
            base[index].Parent = null;
            item.Parent = _parent;
            base.SetItem(index, item);
        }

        protected override void ClearItems()
        {
            foreach (PageInfo item in Items)
            {
                item.Parent = null;
            }
            base.ClearItems();
        }

        /// <summary>
        /// Goes through Add one item at a time, so InsertItem sets each page's Parent and a
        /// list-changed notification is raised for each page.
        /// </summary>
        public void AddRange(System.Collections.Generic.IEnumerable<PageInfo> items)
        {
            foreach (PageInfo item in items)
            {
                Add(item);
            }
        }
        #endregion
    }
}
