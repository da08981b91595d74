/*
 * A bindable list of resource rows that raises ListChanged when rows are added, removed or reset.
 */
using System.ComponentModel;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class ResourceRowCollection : BindingList<ResourceRow>
    {
    }
}
