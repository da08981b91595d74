/*
 * Simplest report item: a name and a value as strings, both null by default.
 */
namespace EkipConnect.Services.Reporting
{
    public class ValueReportItem : ReportItem
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
