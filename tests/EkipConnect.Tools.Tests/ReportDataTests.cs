/*
 * Checks that report data (a device holding a history page and a parameter page) survives a JSON
 * round trip through Newtonsoft.Json, that malformed history cells are refused, and that the
 * history page report and the full device report render to PDF. One builder makes a small device
 * tree, and each test serializes it, prints it or extends it before printing.
 */
using System.Data;
using EkipConnect.Modules.Tools.Reports;
using EkipConnect.Services.Profiling;
using Newtonsoft.Json;
using Xunit;

namespace EkipConnect.Tools.Tests
{
    public class ReportDataTests
    {
        /// <summary>
        /// Builds the history page first and the parameter page second; the tests pick the pages by
        /// that index. Each cell and variable gets its own protection, so a round trip that lost
        /// one would show.
        /// </summary>
        private static DeviceInfo createDeviceInfo()
        {
            var deviceInfo = new DeviceInfo { Name = "Breaker", Bookmark = "Breaker", GeneratedBy = "Generator", DeviceDescriptor = "Breaker.xml" };

            var history = new PageInfo { Name = "Trips", Bookmark = "Trips", HistoryGroupName = "Trip", HistoryTable = new DataTable(), Protection = RoleType.User };
            // The columns are typed object so that each cell can hold a CellInfo carrying both its
            // text and its own protection.
            history.HistoryTable.Columns.Add("Time", typeof(object));
            history.HistoryTable.Columns.Add("Cause", typeof(object));
            var row = history.HistoryTable.NewRow();
            row[0] = new CellInfo { Value = "12:00", Protection = RoleType.None };
            row[1] = new CellInfo { Value = "Overload", Protection = RoleType.Develop };
            history.HistoryTable.Rows.Add(row);

            var group = new GroupInfo { Name = "Protections", Bookmark = "Protections", Protection = RoleType.User };
            group.VariableInfoCollection.Add(new VariableInfo { Name = "I1", Value = "100 A", Protection = RoleType.Service });
            var parameters = new PageInfo { Name = "Settings", Bookmark = "Settings" };
            parameters.GroupInfoCollection.Add(group);

            deviceInfo.PageInfoCollection.Add(history);
            deviceInfo.PageInfoCollection.Add(parameters);
            return deviceInfo;
        }

        [Fact]
        public void SavedReportDataIsRebuiltWithItsTreeAndProtections()
        {
            string json = JsonConvert.SerializeObject(createDeviceInfo());

            var rebuilt = JsonConvert.DeserializeObject<DeviceInfo>(json);

            Assert.Equal("Breaker.xml", rebuilt.DeviceDescriptor);
            var history = rebuilt.PageInfoCollection[0];
            // Assert.Same requires the deserializer to point Parent at the very device it rebuilt,
            // not at an equal copy.
            Assert.Same(rebuilt, history.Parent);
            Assert.True(history.IsHistoryPageInfo);
            var cause = (CellInfo)history.HistoryTable.Rows[0]["Cause"];
            Assert.Equal("Overload", cause.Value);
            Assert.Equal(RoleType.Develop, cause.Protection);

            var parameters = rebuilt.PageInfoCollection[1];
            Assert.True(parameters.IsParamsPageInfo);
            var variable = parameters.GroupInfoCollection[0].VariableInfoCollection[0];
            // A variable's parent is its group, and the group's parent is the page, so two steps
            // up must land on the rebuilt parameter page.
            Assert.Same(parameters, variable.Parent.Parent);
            Assert.Equal(RoleType.Service, variable.Protection);
        }

        [Fact]
        public void AnEmptyHistoryCellReadBackIsSavedAndReadAgain()
        {
            // The Cause cell is null in the JSON. It is read, written and read again, so both the
            // reader and the writer must handle it.
            string json = "{\"Name\":\"Trips\",\"HistoryTable\":[{\"Time\":{\"Value\":\"12:00\",\"Protection\":\"User\"},\"Cause\":null}]}";

            string saved = JsonConvert.SerializeObject(JsonConvert.DeserializeObject<PageInfo>(json));
            var page = JsonConvert.DeserializeObject<PageInfo>(saved);

            Assert.Equal("12:00", ((CellInfo)page.HistoryTable.Rows[0]["Time"]).Value);
            // The cast and the Value read pass only if the null cell comes back as a CellInfo
            // whose Value is null.
            Assert.Null(((CellInfo)page.HistoryTable.Rows[0]["Cause"]).Value);
        }

        /// <summary>
        /// The three cases are an unknown role name, a number where the cell's text is expected,
        /// and a row given as an array instead of an object keyed by column.
        /// </summary>
        [Theory]
        [InlineData("[{\"Time\":{\"Value\":\"12:00\",\"Protection\":\"NoSuchRole\"}}]")]
        [InlineData("[{\"Time\":{\"Value\":12,\"Protection\":\"User\"}}]")]
        [InlineData("[[\"12:00\"]]")]
        public void MalformedHistoryCellsAreRejected(string historyTable)
        {
            string json = "{\"Name\":\"Trips\",\"HistoryTable\":" + historyTable + "}";

            Assert.ThrowsAny<System.Exception>(() => JsonConvert.DeserializeObject<PageInfo>(json));
        }

        [Fact]
        public void HistoryPageReportPrintsItsTable()
        {
            var page = createDeviceInfo().PageInfoCollection[0];
            var report = new HistoryPageReport(page) { DeviceName = page.Parent.Name, GroupName = page.HistoryGroupName };

            report.BindReport(page);
            report.CreateDocument();

            Assert.Equal(1, report.Pages.Count);
            var stream = new System.IO.MemoryStream();
            report.ExportToPdf(stream, new DevExpress.XtraPrinting.PdfExportOptions());
            Assert.True(stream.Length > 0);
        }

        [Fact]
        public void ADeviceReportPrintsEachParameterBesideItsName()
        {
            // A GUID in the file name keeps runs from sharing the temporary PDF.
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ReportDataTests_" + System.Guid.NewGuid().ToString("N") + ".pdf");

            var deviceInfo = createDeviceInfo();
            deviceInfo.PageInfoCollection[1].GroupInfoCollection[0].VariableInfoCollection.Add(new VariableInfo { Name = "t1", Value = "3.0" });

            ReportEngine.CreateAndExportReport(path, deviceInfo).Wait();

            // The -layout option keeps the page's columns, and the trailing - sends the text to
            // standard output, so a name and its value on one row come out on one line separated
            // by spaces.
            var pdftotext = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "-layout \"" + path + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            // Standard output is read to its end before WaitForExit so the child process cannot
            // block on a full pipe.
            string text = pdftotext.StandardOutput.ReadToEnd();
            pdftotext.WaitForExit();
            System.IO.File.Delete(path);
            Assert.Matches(@"t1 +3\.0", text);
        }
    }
}
