/*
 * Creates the report's bands and labels, which BindReport, Title and GeneratedBy then look up by
 * name.
 */
namespace EkipConnect.Modules.Tools.DataViewing
{
    public partial class freqSignalsReport : DevExpress.XtraReports.UI.XtraReport
    {
        public freqSignalsReport()
        {
            InitializeComponent();
        }
    }
}
