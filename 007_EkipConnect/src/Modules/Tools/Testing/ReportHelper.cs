using System.Linq;
using DevExpress.XtraReports.UI;
using EkipConnect.Helpers;
using EkipConnect.Models.Testing;
using EkipConnect.Services.Account;
using EkipConnect.Services.Testing;

namespace EkipConnect.Modules.Tools.Testing
{
    /// <summary>
    /// Builds the printable report of one test or of a whole sequence: one testReport a test, their
    /// pages joined in the order of the collection.
    /// </summary>
    public static class ReportHelper
    {
        /// <summary>
        /// A file name for the report last generated: session, test (or sequence) name and the
        /// time of its first test.
        /// </summary>
        public static string ReportName { get; private set; }

        public static XtraReport generateReport(TestCollection tests)
        {
            string sessionName = TestHistoryManager.SelectedSession?.Name;
            testReport document = null;
            foreach (Test test in tests)
            {
                var report = new testReport { SessionName = sessionName, Operator = EkipConnectAccount.Instance.UserName };
                report.BindReport(test);
                report.CreateDocument();
                if (document == null)
                    document = report;
                else
                    document.Pages.AddRange(report.Pages);
            }

            Test first = tests.FirstOrDefault();
            ReportName = first == null ? sessionName : $"{sessionName}_{(first.InSequence ? first.SequenceName : first.Name)}_{first.Timestamp:yyyyMMdd_HHmmss}".RemoveInvalidChars();
            return document;
        }
    }
}
