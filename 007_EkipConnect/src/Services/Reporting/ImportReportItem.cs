/*
 * Report item for imports, holding a name, four string values and two SVG images; every property
 * is settable and starts null, since the constructor sets nothing.
 */
using DevExpress.Utils.Svg;

namespace EkipConnect.Services.Reporting
{
    public class ImportReportItem : ReportItem
    {

        public SvgImage NeedChangeImage { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string BeforeValue { get; set; }
        public string WriteValue { get; set; }
        public string AfterValue { get; set; }
        public SvgImage InSyncImage { get; set; }

        public ImportReportItem()
        {
        }
    }
}
