using System.Collections.Generic;
using System.Linq;
using EkipConnect.Models.Testing;
using EkipConnect.Services.Profiling;

namespace EkipConnect.Models
{
    /// <summary>
    /// Test page whose rule groups are addressed by position, so the order in which groups are
    /// loaded into RuleGroups matters.
    /// </summary>
    public class TestPage : ParamsPage
    {
        public TestPage()
        {
            // Created empty so callers can add trip time managers without a null check; the setter
            // still allows replacing it with null.
            TripTimeDictionary = new Dictionary<string, TripTimeManager>();
            Name = "Test";
        }

        public bool IsTestSimulated { get; set; }

        public Dictionary<string, TripTimeManager> TripTimeDictionary { get; set; }

        /// <summary>
        /// Hidden for every profile, so it never appears through role-based menus.
        /// </summary>
        public override bool VisibleByProfile(RoleType profileType) => false;

        /// <summary>
        ///     Gruppo di regole degli allarmi, da confrontare con i parametri letti durante il polling.
        /// </summary>
        public RuleGroup AlarmRuleGroup => RuleGroups.FirstOrDefault();

        /// <summary>
        ///     Gruppo di regole dei precondition, da confrontare con i parametri letti durante il polling dopo aver
        ///     premuto avvio su un test manuale.
        /// </summary>
        public RuleGroup ManualTestPreconditionRuleGroup => RuleGroups.Skip(1).FirstOrDefault();

        /// <summary>
        ///     Gruppo di regole dei precondition, da confrontare con i parametri letti durante il polling dopo aver
        ///     premuto avvio su un test di scatto.
        /// </summary>
        public RuleGroup TripTestPreconditionRuleGroup => RuleGroups.Skip(2).FirstOrDefault();
    }
}
