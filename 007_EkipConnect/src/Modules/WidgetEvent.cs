using System.Collections.Generic;
using System.Collections.ObjectModel;
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    /// <summary>
    /// One line of an events widget tab: the kind, the description and the formatted date.
    /// </summary>
    public class WidgetEvent
    {
        public EventKind EventKind { get; set; }

        public string Description { get; set; }

        public string DateTime { get; set; }
    }

    public class WidgetEventCollection : Collection<WidgetEvent>
    {
    }

    public class EventKindCollection : List<EventKind>
    {
    }
}
