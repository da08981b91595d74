/*
 * A bindable list of programmable status rows that raises list change notifications for data
 * binding.
 */
using System.ComponentModel;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class ProgrammableStatusRowCollection : BindingList<ProgrammableStatusRow> { }
}
