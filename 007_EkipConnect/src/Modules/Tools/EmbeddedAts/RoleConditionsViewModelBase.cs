/*
 * Exposes a role's conditions to views, both whole and split by condition type, without keeping a
 * copy of its own.
 */
using System.Collections.Generic;
using System.Linq;
using EkipConnect.Models.EmbeddedAts;

namespace EkipConnect.Modules.Tools.EmbeddedAts
{
    public abstract class RoleConditionsViewModelBase : ViewModelBase
    {
        protected RoleConditionsViewModelBase(RoleBase role)
        {
            Role = role;
        }

        protected RoleBase Role { get; private set; }

        public ConditionCollection Conditions => Role.Conditions;
        /// <summary>
        /// Each read filters the role's current collection again, so results follow the role's
        /// changes.
        /// </summary>
        public IEnumerable<AutomaticCondition> AutomaticConditions => Role.Conditions.OfType<AutomaticCondition>();
        public IEnumerable<ManualCondition> ManualConditions => Role.Conditions.OfType<ManualCondition>();

        public void RefreshAutomaticConditions()
        {
            // Delegates entirely to the role; views read the new state through the properties
            // above.
            Role.RefreshAutomaticConditions();
        }
    }
}
