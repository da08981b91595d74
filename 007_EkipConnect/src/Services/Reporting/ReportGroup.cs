/*
 * Named group of report items with an optional image and caption; Items is created with the group
 * and can be filled but not replaced.
 */
using System.Drawing;

namespace EkipConnect.Services.Reporting
{
    public class ReportGroup
    {
        public string Name { get; set; }
        public bool ShowImage { get; set; }
        public Image Image { get; set; }
        public string ImageCaption { get; set; }

        public ReportItemCollection Items { get; } = new ReportItemCollection();
    }
}
