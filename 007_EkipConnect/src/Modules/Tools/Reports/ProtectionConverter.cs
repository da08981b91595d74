using System;
using EkipConnect.Services.Profiling;
using Newtonsoft.Json;

namespace EkipConnect.Modules.Tools.Reports
{
    /// <summary>
    /// Reads and writes a RoleType as its member name, the form HistoryTableConverter parses for
    /// the protection of a history cell.
    /// </summary>
    public class ProtectionConverter : JsonConverter<RoleType>
    {
        #region :: Public methods ::

        public override RoleType ReadJson(JsonReader reader, Type objectType, RoleType existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            return (RoleType)Enum.Parse(typeof(RoleType), (string)reader.Value);
        }

        public override void WriteJson(JsonWriter writer, RoleType value, JsonSerializer serializer)
        {
            writer.WriteValue(value.ToString());
        }
        #endregion
    }
}
