/*
 * Collection of module views, looked up by each view's Name.
 */
using System.Collections.ObjectModel;

namespace EkipConnect.Modules;

public class ModuleCollection : KeyedCollection<string, ModuleBase>
{
    protected override string GetKeyForItem(ModuleBase item)
    {
        return item.Name;
    }
}
