/*
 * Bindable list of data tiles that the I/O view model fills, one per port.
 */
using System.ComponentModel;

namespace EkipConnect.Modules.M4M
{
    public class IODataTileCollection : BindingList<IODataTile> { }
}
