/*
 * Extension methods that flatten a DevExpress layout tree into sequences of groups or control
 * items, and that walk upward from an item to its enclosing groups. The flattening methods build
 * on AllBaseItems and filter its output by type.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace EkipConnect.Helpers
{
    public static partial class LayoutControlHelper
    {
        public static IEnumerable<BaseLayoutItem> AllBaseItems(this LayoutGroup group)
        {
            return TreeHelper.Traverse<BaseLayoutItem>(group, children);
        }
        public static IEnumerable<LayoutGroup> AllGroups(this LayoutGroup group)
        {
            // OfType also keeps subclasses of LayoutGroup.
            return group.AllBaseItems().OfType<LayoutGroup>();
        }

        public static IEnumerable<LayoutControlItem> AllItems(this LayoutGroup group)
        {
            return group.AllBaseItems().OfType<LayoutControlItem>();
        }

        public static IEnumerable<LayoutGroup> AllGroups(this LayoutControl layoutCtrl)
        {
            // Root is cast so that the LayoutGroup overloads run rather than these LayoutControl
            // ones.
            return ((LayoutGroup)layoutCtrl.Root).AllGroups();
        }

        public static IEnumerable<LayoutControlItem> AllItems(this LayoutControl layoutCtrl)
        {
            return ((LayoutGroup)layoutCtrl.Root).AllItems();
        }

        public static IEnumerable<LayoutGroup> AllContainerGroups(this BaseLayoutItem item)
        {
            // Nearest parent first, up to the root; the item itself is not included, and an item
            // with no parent gives an empty list.
            var result = new List<LayoutGroup>();

            while (item.Parent != null)
            {
                result.Add(item.Parent);
                item = item.Parent;
            }

            return result;
        }

    }
}
