/*
 * Carries report input: a template choice, three title texts and a page collection that is created
 * once and cannot be replaced.
 */
using Newtonsoft.Json;

namespace EkipConnect.Services.Reporting
{
    public class ReportViewModel
    {
        public ReportPageCollection Pages { get; } = new ReportPageCollection();

        public TemplateType Template { get; set; }
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public string Description { get; set; }
    }
}
