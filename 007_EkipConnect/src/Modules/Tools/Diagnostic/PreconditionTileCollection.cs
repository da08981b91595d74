/*
 * Bindable list of PreconditionTile items that raises list-change notifications to bound controls.
 */
using System.ComponentModel;

namespace EkipConnect.Modules.Tools.Diagnostic
{
    public class PreconditionTileCollection : BindingList<PreconditionTile>
    {
    }
}
