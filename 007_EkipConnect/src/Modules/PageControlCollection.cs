/*
 * Keys each PageControl by its PageId; adding a duplicate id throws ArgumentException.
 */
using System.Collections.ObjectModel;

namespace EkipConnect.Modules
{
    public class PageControlCollection : KeyedCollection<string, PageControl>
    {
        protected override string GetKeyForItem(PageControl item)
        {
            return item.PageId;
        }
    }
}
