/*
 * Holds one history-table cell: its text and the role protection that ProtectionConverter writes
 * to JSON and reads back.
 */
using EkipConnect.Services.Profiling;
using Newtonsoft.Json;

namespace EkipConnect.Modules.Tools.Reports
{
    public class CellInfo
    {
        #region :: Public properties ::

        public string Value { get; set; }

        [JsonConverter(typeof(ProtectionConverter))]
        public RoleType Protection { get; set; }
        #endregion

        #region :: Constructors ::

        public CellInfo()
        {
        }
        #endregion
    }
}
