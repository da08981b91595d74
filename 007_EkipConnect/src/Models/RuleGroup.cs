/*
 * A set of rules read together from the device, looked up by tag or name: the first match, or null
 * when none matches.
 */
using System.Linq;

namespace EkipConnect.Models
{
    public class RuleGroup : DeviceData
    {
        public RuleGroup()
        {
            Rules = new RuleCollection();
        }

        public RuleCollection Rules { get; }

        public Rule GetRuleByTag(string tag) => Rules.FirstOrDefault(x => x.Tag == tag);

        public Rule GetRuleByName(string name) => Rules.FirstOrDefault(x => x.Name == name);

        public bool Read()
        {
            var map = ModbusMap;
            // One Read covers the registers of all the rules; the result is false when there is no
            // map.
            return map != null && map.Read(Rules.SelectMany(x => x.MapItems).ToList());
        }
    }
}
