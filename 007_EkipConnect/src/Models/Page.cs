/*
 * Collects the variables, actions and rules of one map page and turns requests on them into
 * register reads and writes. The lookups flatten the groups in order and return the first match or
 * null. Each read gathers map items and hands them to ModbusMap.Read. Write sends the plain
 * variables in one batch and the rest through their own write sequences. Polling only raises
 * ToPoll flags or passes the request to the groups.
 */
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using EkipConnect.Services.Communication;

namespace EkipConnect.Models
{
    /// <summary>
    /// A page of the device map: groups of variables, actions and rules. The lookups return null
    /// when nothing matches. The reads and writes go through the owning ModbusMap and report
    /// whether the communication succeeded.
    /// </summary>
    public class Page : DeviceData
    {
        public Page()
        {
            VariableGroups = new VariableGroupCollection();
            ActionGroups = new ActionGroupCollection();
            RuleGroups = new RuleGroupCollection();
        }

        public VariableGroupCollection VariableGroups { get; }

        public ActionGroupCollection ActionGroups { get; }

        public RuleGroupCollection RuleGroups { get; }

        public bool Hidden { get; set; }

        public bool IsDefault { get; set; }

        /// <summary>
        /// Rebuilt on each enumeration from the groups, in group then variable order, so the
        /// lookups below also see groups added later.
        /// </summary>
        public IEnumerable<Variable> Variables => VariableGroups.SelectMany(x => x.Variables);

        #region Lookups

        public VariableGroup FindVariableGroupById(string id) => VariableGroups.FirstOrDefault(x => x.Id == id);

        public Variable FindVariableById(string id) => Variables.FirstOrDefault(x => x.Id == id);

        public ActionGroup FindActionGroupById(string id) => ActionGroups.FirstOrDefault(x => x.Id == id);

        /// <summary>
        /// Actions are searched across all groups in order; with duplicate ids or names the first
        /// one found wins.
        /// </summary>
        public Action FindActionById(string id) => ActionGroups.SelectMany(x => x.Actions).FirstOrDefault(x => x.Id == id);

        public Action FindActionByName(string name) => ActionGroups.SelectMany(x => x.Actions).FirstOrDefault(x => x.Name == name);

        public Rule FindRuleById(string id) => RuleGroups.SelectMany(x => x.Rules).FirstOrDefault(x => x.Id == id);

        /// <summary>
        /// With onlyWritable, variables whose map item is ReadOnly drop out; by default read-only
        /// ones are returned as well. The companion below applies the same test to variables with
        /// no write action.
        /// </summary>
        public IEnumerable<Variable> GetVariablesWithWriteAction(bool onlyWritable = false) => Variables.Where(x => x.WriteAction != null && (!onlyWritable || x.MapItem.Access != AccessType.ReadOnly));

        public IEnumerable<Variable> GetVariablesWithoutWriteAction(bool onlyWritable = false) => Variables.Where(x => x.WriteAction == null && (!onlyWritable || x.MapItem.Access != AccessType.ReadOnly));

        #endregion

        #region Read and write

        /// <summary>
        /// The registers of the validity rules of the page, its groups, variables and actions.
        /// </summary>
        private IEnumerable<MapItem> validityMapItems
        {
            // The first Distinct keeps a rule shared by several elements once, and the second
            // keeps a map item shared between rules once, so a common register is not requested
            // twice.
            get
            {
                var rules = new List<Rule>();
                if (ValidityRule != null)
                    rules.Add(ValidityRule);
                rules.AddRange(VariableGroups.Where(x => x.ValidityRule != null).Select(x => x.ValidityRule));
                rules.AddRange(Variables.Where(x => x.ValidityRule != null).Select(x => x.ValidityRule));
                rules.AddRange(ActionGroups.Where(x => x.ValidityRule != null).Select(x => x.ValidityRule));
                rules.AddRange(ActionGroups.SelectMany(x => x.Actions).Where(x => x.ValidityRule != null).Select(x => x.ValidityRule));
                return rules.Distinct().SelectMany(x => x.MapItems).Distinct();
            }
        }

        private bool read(IEnumerable<MapItem> mapItems)
        {
            // A page without a map reports failure without reading anything.
            var map = ModbusMap;
            return map != null && map.Read(mapItems.ToList());
        }

        /// <summary>
        /// Only the variables are read; validity and rule registers need their own calls.
        /// </summary>
        public bool Read() => ReadVariables();

        public bool ReadVariables() => read(Variables.Select(x => x.MapItem));

        public bool ReadValidity() => read(validityMapItems);

        public bool ReadRules() => read(RuleGroups.SelectMany(x => x.Rules).SelectMany(x => x.MapItems));

        /// <summary>
        /// The registers of the rules the variables' validity depends on.
        /// </summary>
        public bool ReadVariableRules() => read(Variables.Where(x => x.ValidityRule != null).SelectMany(x => x.ValidityRule.MapItems).Distinct());

        /// <summary>
        /// Writes the writable variables that are valid; with outOfSyncOnly only those changed since
        /// they were last read. Variables with a write sequence are written one by one through it,
        /// the others together.
        /// </summary>
        public bool Write(bool outOfSyncOnly = false)
        {
            var map = ModbusMap;
            if (map == null)
                return false;

            // With outOfSyncOnly, variables still InSync since the last read are skipped; invalid
            // variables are never written.
            var variables = Variables.Where(x => x.Valid && (!outOfSyncOnly || !x.InSync)).ToList();
            var simple = variables.Where(x => x.WriteAction == null).ToList();
            // When there are no plain variables this counts as success with no call to the map,
            // and plain variables are marked InSync only when the batch succeeds.
            var success = !simple.Any() || map.Write(simple.Select(x => x.MapItem));
            if (success)
                simple.ForEach(x => x.InSync = true);
            foreach (var variable in variables.Where(x => x.WriteAction != null))
                success = variable.Write() && success;
            return success;
        }

        #endregion

        #region Polling support

        public void Poll(PollType pollType = PollType.PollIfValid)
        {
            // Validity is flagged first, then the groups poll with pollType, and finally every
            // rule of the page is flagged for polling.
            PollValidity();
            foreach (var group in VariableGroups)
                group.Poll(pollType);
            foreach (var group in ActionGroups)
                group.Poll();
            foreach (var rule in RuleGroups.SelectMany(x => x.Rules))
                rule.ToPoll = true;
        }

        public void PollValidity()
        {
            if (ValidityRule != null)
                ValidityRule.ToPoll = true;
        }

        #endregion

        public override void Localize(ResXResourceSet resx)
        {
            base.Localize(resx);
            foreach (var group in VariableGroups)
                group.Localize(resx);
            foreach (var group in ActionGroups)
                group.Localize(resx);
        }
    }
}
