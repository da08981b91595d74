using System.ComponentModel;
using System.Linq;

namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// The cursors of a domain; the string indexer finds one by name, null when there is none.
    /// A cursor's property change reaches listeners as an ItemChanged list change.
    /// </summary>
    public class CursorCollectionViewModel : BindingList<CursorViewModel>
    {
        public CursorViewModel this[string name] => this.FirstOrDefault(x => x.Name == name);
    }
}
