/*
 * A bindable list of physical output rows that raises ListChanged when rows are added, removed or
 * reset.
 */
using System.ComponentModel;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class PhysicalOutputRowCollection : BindingList<PhysicalOutputRow>
    {
    }
}
