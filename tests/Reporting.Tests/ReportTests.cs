/*
 * Drives the reporting forms against a small TestSchema dataset saved as XML. The constructor
 * writes two sessions, three tests and one signal row, which belongs to T1, to a temporary file
 * unique to each test instance, and Dispose deletes it. The helpers find controls by name, reach
 * the grid that the report viewer shows, and simulate cell clicks. From these the tests check that
 * the filter combos narrow the rows, that drilling into a test opens a detail report only when the
 * test has signals, and that a session with no date does not hide other sessions.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Databases;
using Reporting;
using Xunit;

namespace Reporting.Tests
{
    public class ReportTests : IDisposable
    {
        /// <summary>
        /// The name includes a new GUID, so each test instance gets its own file and parallel runs
        /// cannot share one.
        /// </summary>
        readonly string xml = Path.Combine(Path.GetTempPath(), "ReportTests_" + Guid.NewGuid().ToString("N") + ".xml");

        public ReportTests()
        {
            var db = new TestSchema();
            db.TestSession.Rows.Add("S1", "O'Neil-1", "XT2", "Rossi", new DateTime(2024, 3, 4));
            db.TestSession.Rows.Add("S2", "XT4-0002", "XT4", "Bianchi", new DateTime(2024, 3, 5));
            db.Test.Rows.Add("T1", "S1", "Trip L", new DateTime(2024, 3, 4), "trip 0.40 s", null);
            db.Test.Rows.Add("T2", "S1", "Trip I", new DateTime(2024, 3, 4), "trip 0.02 s", null);
            db.Test.Rows.Add("T3", "S2", "Trip L", new DateTime(2024, 3, 5), "no trip", null);
            // Only T1 gets a signal row, and its last value, 50.0, is the one the detail report
            // later shows as parFrequency "50".
            db.TestSignals.Rows.Add("G1", "T1", "IL1", 2.5, 0.0, 50.0);
            db.WriteXml(xml);
        }

        public void Dispose() { File.Delete(xml); }

        /// <summary>
        /// Controls.Find searches all nested children, and indexing [0] throws if no control has
        /// the name.
        /// </summary>
        static T Find<T>(Control c, string name) where T : Control { return (T)c.Controls.Find(name, true)[0]; }

        static DataGridView ReportGrid(TestReportViewer viewer)
        {
            // This relies on the viewer's first child control holding the grid, and it takes the
            // first DataGridView found there.
            return Find<Control>(viewer, "reportViewer1").Controls[0].Controls.OfType<DataGridView>().First();
        }

        static string[] Tests(TestReportViewer viewer)
        {
            // Column 1 of each row holds the test id, such as "T1".
            return ReportGrid(viewer).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value).ToArray();
        }

        [Fact]
        public void FilterChoicesNarrowTheReportRows()
        {
            var form = new FormTestReport();
            var filter = Find<TestReportFilter>(form, "testReportFilter1");
            var viewer = Find<TestReportViewer>(form, "testReportViewer1");
            filter.XmlFileName = viewer.XmlFileName = xml;
            form.RefreshData();
            // With no filter chosen, all three tests in both sessions are listed.
            Assert.Equal(new[] { "T1", "T2", "T3" }, Tests(viewer));

            // Picking session S1's device leaves only T1 and T2, the tests in that session.
            Find<ComboBox>(filter, "comboDevice").SelectedItem = "O'Neil-1";
            Assert.Equal(new[] { "T1", "T2" }, Tests(viewer));
            Find<ComboBox>(filter, "comboTestType").SelectedItem = "Trip L";
            Assert.Equal(new[] { "T1" }, Tests(viewer));
            // The report's display name is built from the selected test type.
            Assert.Equal("TestReport_Trip L", Find<Microsoft.Reporting.WinForms.ReportViewer>(viewer, "reportViewer1").LocalReport.DisplayName);
            // Index 0 drops the device restriction but keeps the test type, so the expected rows
            // become T1 and T3, the "Trip L" tests from both sessions.
            Find<ComboBox>(filter, "comboDevice").SelectedIndex = 0;
            Assert.Equal(new[] { "T1", "T3" }, Tests(viewer));
        }

        static void Drill(TestReportViewer viewer, int row)
        {
            // OnCellClick is protected, so reflection is used to raise a click on column 1 of the
            // given row as a user would.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(ReportGrid(viewer), new object[] { new DataGridViewCellEventArgs(1, row) });
        }

        [Fact]
        public void DetailReportOpensOnlyForATestWithSignals()
        {
            var viewer = new TestReportViewer { XmlFileName = xml };
            viewer.RefreshData();
            var note = Find<ToolStrip>(viewer, "toolStrip1").Items["btnUpdateNote"];

            var tools = Find<ToolStrip>(viewer, "toolStrip1");
            // Row 1 is T2, which has no signals, so no detail report opens and neither the note
            // button nor the back button is enabled.
            Drill(viewer, 1);
            Assert.False(note.Enabled);
            Assert.False(tools.Items["btnBack"].Enabled);
            // Refresh brings the master report back before the next drill.
            tools.Items["btnRefresh"].PerformClick();

            // Row 0 is T1, which has the one signal row, so the detail report opens with T1 and
            // its frequency as parameters.
            Drill(viewer, 0);
            Assert.True(note.Enabled);
            var parameters = Find<Microsoft.Reporting.WinForms.ReportViewer>(viewer, "reportViewer1").LocalReport.GetParameters();
            Assert.Equal("T1", parameters["parTestId"].Values[0]);
            Assert.Equal("50", parameters["parFrequency"].Values[0]);
            Assert.Equal(new[] { "Trip L" }, ReportGrid(viewer).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value));
        }

        [Fact]
        public void ATestWithoutSignalsKeepsTheMasterReportShown()
        {
            var viewer = new TestReportViewer { XmlFileName = xml };
            viewer.RefreshData();
            Drill(viewer, 1);
            Assert.Equal(new[] { "T1", "T2", "T3" }, Tests(viewer));
        }

        [Fact]
        public void ASessionWithoutADateKeepsTheOtherSessionsData()
        {
            var db = new TestSchema();
            // DBNull leaves S1 without a date, and the test then checks that S2's device still
            // appears somewhere in the grid.
            db.TestSession.Rows.Add("S1", "O'Neil-1", "XT2", "Rossi", DBNull.Value);
            db.TestSession.Rows.Add("S2", "XT4-0002", "XT4", "Bianchi", new DateTime(2024, 3, 5));
            db.Test.Rows.Add("T1", "S1", "Trip L", new DateTime(2024, 3, 4), "trip 0.40 s", null);
            db.Test.Rows.Add("T3", "S2", "Trip L", new DateTime(2024, 3, 5), "no trip", null);
            db.WriteXml(xml);
            var viewer = new TestReportViewer { XmlFileName = xml };
            viewer.RefreshData();
            Assert.Contains(ReportGrid(viewer).Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()), c => Equals(c.Value, "XT4-0002"));
        }
    }
}
