using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Models.EmbeddedAts
{
    /// <summary>
    /// The conditions of a role, looked up by ConditionId; an unknown id gives null.
    /// </summary>
    public class ConditionCollection : List<RoleCondition>
    {
        public RoleCondition this[string conditionId] => this.FirstOrDefault(x => x.ConditionId == conditionId);
    }
}
