/*
 * A bindable list of signal rows shared by the inputs and outputs view models, raising ListChanged
 * when rows are added, removed or reset.
 */
using System.ComponentModel;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class SignalRowCollection : BindingList<SignalRow>
    {
    }
}
