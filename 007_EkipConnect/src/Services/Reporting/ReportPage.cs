/*
 * Named report page with an image; its group list exists from construction and cannot be
 * reassigned.
 */
using System.Drawing;

namespace EkipConnect.Services.Reporting
{
    public class ReportPage
    {
        public string Name { get; set; }
        public Image Image { get; set; }
        public ReportGroupCollection Groups { get;} = new ReportGroupCollection();
    }
}
