/*
 * Links a variable identifier and its type string to a compatible version range.
 */
namespace EkipConnect.Models.Versioning
{
    public class VariableRange
    {
        public string Type { get; set; }
        public string VariableId { get; set; }
        public VersionRange CompatibleVersions { get; set; }
    }
}
