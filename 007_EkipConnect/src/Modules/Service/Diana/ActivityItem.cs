/*
 * Holds one maintenance step: its description text and the breaker type it is meant for.
 */
using EkipConnect.Models.Service.Diana;

#pragma warning disable CS1591
namespace EkipConnect.Modules.Service.Diana
{
    public class ActivityItem
    {
        public string Description { get; set; }
        public BreakerType ValidIfBreakerType { get; set; }
    }
}
#pragma warning restore CS1591
