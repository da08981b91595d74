/*
 * Creates the report's bands and labels, which Title and GeneratedBy read and write.
 */
namespace EkipConnect.Modules.Tools.DataViewing
{
    public partial class frontReport : DevExpress.XtraReports.UI.XtraReport
    {
        public frontReport()
        {
            InitializeComponent();
        }
    }
}
