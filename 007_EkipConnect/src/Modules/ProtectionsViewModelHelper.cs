using System.Collections.Generic;
using System.Linq;
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Groups a set's protections by id: each id is the initials of a protection, and a second
    /// protection of the same function (S2, UV2, 2I, ...) goes in the same group.
    /// </summary>
    public static class ProtectionsViewModelHelper
    {
        private static readonly Dictionary<string, string> _secondInitials = new Dictionary<string, string>
        {
            { "S", "S2" },
            { "S(V)", "S(V)2" },
            { "I", "2I" },
            { "UV", "UV2" },
            { "OV", "OV2" },
            { "UF", "UF2" },
            { "OF", "OF2" },
        };

        /// <summary>
        /// The order in which the tiles and parameter pages are shown.
        /// </summary>
        public static readonly string[] ProtectionOrder =
        {
            "L", "S", "S(V)", "D", "I", "MCR", "G", "Gext", "MDGF", "Rc", "IU",
            "UV", "OV", "VU", "RV", "27Vd", "59Vi", "59S1", "UF", "OF", "ROCOF",
            "RP", "RQ", "OQ", "OP", "UP",
        };

        /// <summary>
        /// The protections of the group, first the one named by the id, then its second one.
        /// </summary>
        public static ProtectionCollection SelectProtectionsById(ProtectionCollection protections, string protectionId)
        {
            var result = new ProtectionCollection() { Breaker = protections.Breaker };
            string second;
            _secondInitials.TryGetValue(protectionId, out second);
            result.AddRange(protections.Where(x => x.Initials == protectionId));
            if (second != null)
                result.AddRange(protections.Where(x => x.Initials == second));
            return result;
        }
    }
}
