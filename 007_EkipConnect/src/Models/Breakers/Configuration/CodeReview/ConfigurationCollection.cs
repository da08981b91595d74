/*
 * Indexes Configuration items by Id, so adding an item whose Id is already present throws
 * ArgumentException.
 */
using System.Collections.ObjectModel;

namespace EkipConnect.Models.Breakers.Configuration.CodeReview
{
    internal class ConfigurationCollection : KeyedCollection<string, Configuration>
    {
        protected override string GetKeyForItem(Configuration item)
        {
            return item.Id;
        }
    }
}
