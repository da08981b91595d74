/*
 * Turns either one test or a whole test sequence into a report using ReportHelper.generateReport,
 * and renders it as a PDF into a fresh MemoryStream. Assigning that stream to ReportStream raises
 * DocumentChanged so a viewer can reload. Each generate call also sets Caption from the selected
 * history session's name and the test or sequence name, and sets a Description. The sequence
 * variant additionally sets CurrentPageNumber from the requested test's position. ExportTable
 * reuses the pages of the last generated report for an Excel export, so one of the generate
 * methods must have run first.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using EkipConnect.Models.Testing;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Testing;

namespace EkipConnect.Modules.Tools.Testing
{
    public class TestReportViewModel : TestChildViewModel
    {
        /// <summary>
        /// Starts as an empty stream and is replaced through ReportStream each time a report is
        /// generated.
        /// </summary>
        private MemoryStream _finalReportStream = new MemoryStream();
        private XtraReport _finalReport;

        private string _caption;
        private string _description;
        private int _currentPageNumber;

        public event EventHandler DocumentChanged;

        public TestReportViewModel()
        {
        }

        public TestSession SelectedSession
        {
            // Read from TestHistoryManager on every access, so the generate methods use whichever
            // session is selected at call time.
            get { return TestHistoryManager.SelectedSession; }
        }

        public string Caption
        {
            get { return _caption; }
            set { SetProperty(ref _caption, value); }
        }

        public string Description
        {
            get { return _description; }
            set { SetProperty(ref _description, value); }
        }

        public MemoryStream ReportStream
        {
            get { return _finalReportStream; }
            set
            {
                SetProperty(ref _finalReportStream, value);
                // The notification is raised on every assignment, regardless of what SetProperty
                // does with an equal value, so listeners reload even if the same stream is set
                // again.
                onReportStremChanged();
            }
        }

        public string ReportName { get; }

        public int CurrentPageNumber
        {
            get { return _currentPageNumber; }
            set { SetProperty(ref _currentPageNumber, value); }
        }

        public void GeneratTestReport(Test test)
        {
            // A null test returns without touching Caption, Description or the current report.
            if (test == null)
                return;

            // Requires a selected session; its name becomes the first part of the caption.
            string sessionName = SelectedSession.Name; //current session nemae
            string childName = test.Name; //current test/sequence name
            Caption = getCaption(sessionName, childName);
            Description = "Display test report.";

            // The single test is wrapped in a collection because generateReport takes a
            // collection.
            TestCollection tests = new TestCollection();
            tests.Add(test);

            //generate report
  
            _finalReport = ReportHelper.generateReport(tests);

            MemoryStream ms = new MemoryStream();

            // The report is rendered into a new stream, and ReportStream is assigned only after
            // the export finishes, so listeners never see a partly written document.
            _finalReport.ExportToPdf(ms);

            ReportStream = ms;
        }

        public void GenerateSequenceReport(TestCollection testCollection, int testSequenceNumber)
        {
            // A null or empty collection leaves the previous report and caption in place.
            if (testCollection == null || !testCollection.Any()) return;

            string sessionName = SelectedSession.Name;
            // The sequence name is taken from the first test; the other tests are not consulted.
            string childName = testCollection.FirstOrDefault().SequenceName;
            Caption = getCaption(sessionName, childName);
            Description = "Display test sequence report.";
            CurrentPageNumber = getCurrentPageNumber(testCollection, testSequenceNumber);

            //generate reports for all tests
            _finalReport = ReportHelper.generateReport(testCollection);

            MemoryStream ms = new MemoryStream();

            _finalReport.ExportToPdf(ms);

            ReportStream = ms;
        }

        private int getCurrentPageNumber(TestCollection testCollection, int testSequenceNumber)
        {
            // Returns the one-based position of the first test with the given SequenceNumber in
            // the collection's own order. For example, with SequenceNumbers 3, 5, 7 in that order
            // and 5 requested, IndexOf gives 1, so the result is 2. An unmatched number gives 0.
            var test = testCollection.Where(x => x.SequenceNumber == testSequenceNumber).FirstOrDefault();

            if (test == null)
                return 0;

            return testCollection.IndexOf(test) + 1;
        }

        public void ExportTable(string fileName)
        {
            // SingleFilePageByPage writes one workbook with each report page on its own sheet,
            // using the localized test label as the sheet name.
            XlsxExportOptions xlsxExportOptions = new XlsxExportOptions()
            {
                ExportMode = XlsxExportMode.SingleFilePageByPage,
                SheetName = SharedLocals.Test + " "
            };
            XtraReport combinedReport = new XtraReport();
            // The empty report's document is created first so its Pages collection exists before
            // the generated report's pages are copied in. This needs _finalReport to be non-null.
            combinedReport.CreateDocument();
            combinedReport.Pages.AddRange(_finalReport.Pages);
            combinedReport.ExportToXlsx(fileName, xlsxExportOptions);
        }

        private string getCaption(string sessionName, string childName = "")
        {
            // When childName is empty, the trailing '>' separators and spaces left by the format
            // are trimmed, so a result such as "Session > " becomes "Session".
            string caption = string.Format(TestLocals.TestAreaCaption, sessionName, childName);

            if (string.IsNullOrEmpty(childName))
                caption = caption.TrimEnd(new[] { '>', ' ' });

            return caption;
        }

        private void onReportStremChanged()
        {
            DocumentChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
