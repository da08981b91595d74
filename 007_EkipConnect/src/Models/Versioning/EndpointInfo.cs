/*
 * Pairs an endpoint selector with the endpoint rules that belong to it.
 */
using System.Collections.Generic;

namespace EkipConnect.Models.Versioning
{
    public class EndpointInfo
    {
        public EndpointSelector EndpointSelector { get; set; }
        public IList<EndPointRule> Rules { get; set; }
    }
}
