/*
 * A plain list of ActivityItem entries that adds nothing to List.
 */
using System.Collections.Generic;

#pragma warning disable CS1591
namespace EkipConnect.Modules.Service.Diana
{
    public class ActivityItemCollection : List<ActivityItem>
    {
    }
}
#pragma warning restore CS1591
