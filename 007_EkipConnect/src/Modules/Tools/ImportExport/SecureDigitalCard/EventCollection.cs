/*
 * BindingList of Event, so adds, removals and clears raise ListChanged.
 */
using System.ComponentModel;

namespace EkipConnect.Modules.Tools.ImportExport.SecureDigitalCard
{
    public class EventCollection : BindingList<Event>
    {

    }
}
