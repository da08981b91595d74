/*
 * Bindable list of DiagnosticTile items that raises list-change notifications to bound controls.
 */
using System.ComponentModel;

namespace EkipConnect.Modules.Tools.Diagnostic
{
    public class DiagnosticTileCollection : BindingList<DiagnosticTile>
    {
    }
}
