/*
 * Holds configuration groups keyed by each group's Key, so a group can be fetched by its key and a
 * second group with an existing key is rejected.
 */
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    public class ConfigurationGroupCollection : KeyedCollection<string, ConfigurationGroup>
    {
        public ConfigurationGroupCollection()
        {

        }

        protected override string GetKeyForItem(ConfigurationGroup item)
        {
            return item.Key;
        }



    }
}
