/*
 * A plain list of EventInfo objects with no members of its own.
 */
using EkipConnect.Resources.Localization;
using System.Collections.Generic;

namespace EkipConnect.Models
{
    public class EventInfoCollection : List<EventInfo>
    {
        
    }
}
