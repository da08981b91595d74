/*
 * A rule about one module: its identifier, display text, required and compatible flags, and
 * accepted version range.
 */
namespace EkipConnect.Models.Versioning
{
    public class ModuleRule : BaseRule
    {
        public string ModuleId { get; set; }
        public string Display { get; set; }
        public bool IsRequired { get; set; }
        public bool IsCompatible { get; set; }
        public VersionRange CompatibleVersions { get; set; }
    }
}
