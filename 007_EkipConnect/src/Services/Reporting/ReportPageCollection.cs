/*
 * Plain list of report pages, adding nothing to List behaviour.
 */
using System.Collections.Generic;

namespace EkipConnect.Services.Reporting
{
    public class ReportPageCollection : List<ReportPage>
    {
    }
}
