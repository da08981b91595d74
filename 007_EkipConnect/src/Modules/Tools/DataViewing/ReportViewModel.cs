/*
 * Holds the parts of a report: the acquisition, a chart image, the signal details and a cursors
 * text, all set by the caller after construction.
 */
using System.Collections.Generic;
using System.Drawing;

namespace EkipConnect.Modules.Tools.DataViewing
{
    public class ReportViewModel : ViewModelBase
    {
        public ReportViewModel()
        {

        }

        public AcquisitionInfo AcquisitionInfo { get; set; }
        /// <summary>
        /// The null-conditional access gives null instead of throwing while AcquisitionInfo is
        /// still unset.
        /// </summary>
        public string Filename => AcquisitionInfo?.FileName;

        public Image ChartImage { get; set; }
        public IEnumerable<SignalInfo> SignalInfo { get; set; }

        public string CursorsDescription { get; set; }
    }
}
