/*
 * Holds an initially empty, untyped list of compatibility report items.
 */
using System.Collections.Generic;

namespace EkipConnect.Modules.Tools.Diagnostic
{
    public class CompatibilityReportViewModel : ViewModelBase
    {
        public List<object> Items { get; set; } = new List<object>();
    }
}
