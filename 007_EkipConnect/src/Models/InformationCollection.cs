/*
 * Keyed by Information.Name; renaming an item after adding it leaves its lookup under the old key.
 */
using System.Collections.ObjectModel;

namespace EkipConnect.Models
{
    public class InformationCollection : KeyedCollection<string, Information>
    {
        protected override string GetKeyForItem(Information item) => item.Name;
    }
}
