using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraLayout;

namespace EkipConnect.Helpers
{
    public static partial class LayoutControlHelper
    {
        /// <summary>
        /// The items of a group (a tabbed group's pages first), reversed so that TreeHelper.Traverse
        /// visits them in their natural order. Items that are not groups have none.
        /// </summary>
        private static IEnumerable<BaseLayoutItem> children(BaseLayoutItem item)
        {
            var group = item as LayoutGroup;
            if (group == null)
                return null;

            var tabbed = group as TabbedGroup;
            var items = tabbed != null ? tabbed.TabPages.Concat(tabbed.Items) : group.Items;
            return items.Reverse().ToList();
        }
    }
}
