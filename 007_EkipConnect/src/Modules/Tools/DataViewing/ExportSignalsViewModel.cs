/*
 * Export view model that hands its base class only the signal items flagged ToExport.
 */
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Modules.Tools.DataViewing
{
    public class ExportSignalsViewModel : ExportBaseViewModel
    {
        public ExportSignalsViewModel(SignalViewModelCollection signals, AcquisitionInfo info) : base(signals, info)
        {
        }

        protected override List<ExportSignalItem> getSignalsItemToExport()
        {
            // Returns a new list of the items with ToExport set, or a new empty list when none is
            // set.
            return ExportableSignalItems.Any(s => s.ToExport) ? ExportableSignalItems.Where(s => s.ToExport).ToList() : new List<ExportSignalItem>();
        }
    }
}
