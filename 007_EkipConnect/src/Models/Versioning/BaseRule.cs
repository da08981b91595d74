/*
 * Defines compatibility rule shapes: a base with a type string and a log formatter, three rules
 * that name an endpoint and resource with a compatible version range, and a mainboard rule keyed
 * by module id.
 */
namespace EkipConnect.Models.Versioning
{
    public class BaseRule
    {
        public string Type { get; set; }

        public virtual string ToLogString()
        {
            // Doubled braces are literal, so Type "X" gives {CompatibilityRuleBase:{Type:X}}; the
            // subclasses do not override this method, so their own fields never appear in it.
            return $"{{CompatibilityRuleBase:{{Type:{Type}}}}}";
        }
    }

    public class EDCSRule : BaseRule
    {
        public string Environment { get; set; }
        public string Endpoint { get; set; }
        public string ResourceType { get; set; }
        public VersionRange CompatibleVersions { get; set; }
        public bool IsRequired { get; set; } = true;
    }

    public class EkipConnectRule : BaseRule
    {
        public string Environment { get; set; }
        public string Endpoint { get; set; }
        public string ResourceType { get; set; }
        public VersionRange CompatibleVersions { get; set; }
        public bool IsRequired { get; set; } = true;
    }

    public class EndPointRule : BaseRule
    {
        public string Endpoint { get; set; }
        public string ResourceType { get; set; }
        public VersionRange CompatibleVersions { get; set; }
        public bool IsRequired { get; set; } = true;
    }

    public class MainboardRule: BaseRule
    {
        public string ModuleId { get; set; }
        public string Display { get; set; }
        /// <summary>
        /// Unlike the other rules, IsRequired starts false here because it has no initializer, and
        /// IsCompatible is also false until set.
        /// </summary>
        public bool IsRequired { get; set; }
        public bool IsCompatible { get; set; } = false;
        public VersionRange CompatibleVersions { get; set; }
    }
}
