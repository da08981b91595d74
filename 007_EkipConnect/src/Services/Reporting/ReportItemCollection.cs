/*
 * Plain list of report items, able to mix any ReportItem subtypes within a group.
 */
using System.Collections.Generic;

namespace EkipConnect.Services.Reporting
{
    public class ReportItemCollection : List<ReportItem>
    {
    }
}
