/*
 * A bindable list of output rows that raises ListChanged when rows are added, removed or reset.
 */
using System.ComponentModel;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class OutputRowCollection : BindingList<OutputRow>
    {
    }
}
