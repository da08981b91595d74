/*
 * A bindable list of event view models that adds nothing to BindingList.
 */
using System.ComponentModel;

namespace EkipConnect.Modules
{
    public class EventViewModelCollection : BindingList<EventViewModel>
    {
    }
}
