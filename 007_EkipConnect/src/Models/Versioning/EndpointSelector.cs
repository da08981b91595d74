/*
 * Criteria for picking an endpoint: environment and type strings, plus compatible date and version
 * ranges.
 */
namespace EkipConnect.Models.Versioning
{
    public class EndpointSelector
    {
        public string Environment { get; set; }
        public string Type { get; set; }
        public DateRange CompatibleDates { get; set; }
        public VersionRange CompatibleVersions { get; set; }
    }
}
