/*
 * A bindable list of input rows that raises ListChanged when rows are added, removed or reset.
 */
using System.ComponentModel;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class InputRowCollection : BindingList<InputRow>
    {
    }
}
