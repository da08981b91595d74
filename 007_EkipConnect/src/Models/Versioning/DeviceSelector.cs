/*
 * Criteria for picking a device: identifier strings, a compatible date range, a compatible version
 * range and version ranges for each variable.
 */
using System.Collections.Generic;

namespace EkipConnect.Models.Versioning
{
    public class DeviceSelector
    {
        public string Id { get; set; }
        public string SlaveId { get; set; }
        public DateRange CompatibleDates { get; set; }
        public VersionRange CompatibleVersions { get; set; }
        public List<VariableRange> Variables { get; set; }
    }
}
