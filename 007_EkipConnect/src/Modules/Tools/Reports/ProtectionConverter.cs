using Newtonsoft.Json.Converters;

namespace EkipConnect.Modules.Tools.Reports
{
    /// <summary>
    /// Writes a RoleType protection level by its member name(s), as the history table cells do,
    /// and reads it back from a name or a number.
    /// </summary>
    public class ProtectionConverter : StringEnumConverter
    {
    }
}
