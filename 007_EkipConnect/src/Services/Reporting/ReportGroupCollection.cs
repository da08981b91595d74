/*
 * Plain list of report groups, the type of each page's Groups property.
 */
using System.Collections.Generic;

namespace EkipConnect.Services.Reporting
{
    public class ReportGroupCollection : List<ReportGroup>
    {
    }
}
