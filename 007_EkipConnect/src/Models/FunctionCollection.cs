/*
 * Keyed by Function.Name; adding a duplicate name throws ArgumentException, and a missing key
 * throws KeyNotFoundException.
 */
using System.Collections.ObjectModel;

namespace EkipConnect.Models
{
    public class FunctionCollection : KeyedCollection<string, Function>
    {
        protected override string GetKeyForItem(Function item) => item.Name;
    }
}
