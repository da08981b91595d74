/*
 * Adds lookup by Id, and for some node kinds by Name, to plain lists of map nodes. Each lookup is
 * a linear scan that returns the first match or null.
 */
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Models
{
    /// <summary>
    /// A list of map nodes that can also be indexed by Id; an Id that is not there gives null.
    /// </summary>
    public class DeviceDataCollection<T> : List<T> where T : DeviceData
    {
        /// <summary>
        /// Ids are compared with ordinal, case-sensitive string equality. If two entries share an
        /// Id, only the first is ever found.
        /// </summary>
        public T this[string id] => this.FirstOrDefault(x => x.Id == id);
    }

    public class PageCollection : DeviceDataCollection<Page>
    {
        /// <summary>
        /// Name lookups scan in list order like the Id indexer, so a repeated name gives the
        /// earliest entry.
        /// </summary>
        public Page GetPageByName(string name) => this.FirstOrDefault(x => x.Name == name);

        public Page GetPageById(string id) => this[id];
    }

    public class VariableGroupCollection : DeviceDataCollection<VariableGroup>
    {
        public VariableGroup GetVariableGroupByName(string name) => this.FirstOrDefault(x => x.Name == name);

        public VariableGroup GetVariableGroupById(string id) => this[id];
    }

    public class VariableCollection : DeviceDataCollection<Variable>
    {
    }

    public class ActionGroupCollection : DeviceDataCollection<ActionGroup>
    {
        public ActionGroup GetActionGroupByName(string name) => this.FirstOrDefault(x => x.Name == name);
    }

    public class ActionCollection : DeviceDataCollection<Action>
    {
    }

    public class RuleGroupCollection : DeviceDataCollection<RuleGroup>
    {
    }

    public class RuleCollection : DeviceDataCollection<Rule>
    {
    }
}
