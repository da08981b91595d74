/*
 * Builds device reports as PDFs in two stages. First, device pages are read over the Modbus map
 * and copied into a DeviceInfo tree of pages, groups, variables and history cells, each with a
 * RoleType protection. That tree is then pruned to the current role and rendered with DevExpress
 * reports. The exported PDF then gets two attachments, each added by reopening and resaving the
 * file: a JSON metadata record and the encrypted, unpruned DeviceInfo, so the report can later be
 * rendered again for another role. CreateDeviceInfo may raise the global role for a while and puts
 * it back before it returns.
 */
#region Using Directives

using DevExpress.Pdf;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
using EkipConnect.Services;
using EkipConnect.Services.Encrypting;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Parsing;
using EkipConnect.Services.Profiling;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using EkipConnect.Helpers.Functions;
using Application = System.Windows.Forms.Application;
using Page = EkipConnect.Models.Page;

using Environment = System.Environment;

#endregion

namespace EkipConnect.Modules.Tools.Reports
{
    public static class ReportEngine
    {
        /// <summary>
        /// These attachment names are shared with reportDisplayViewModel, which looks them up by
        /// exact file name to tell what kind of report it has opened.
        /// </summary>
        public const string METADATA_ATTACHMENT_NAME = "ReportMetadata.json";
        public const string DATA_ATTACHMENT_NAME = "ReportData.enc";
        /// <summary>
        /// Either reserved name is accepted when an older report is read; nothing in this class
        /// writes them.
        /// </summary>
        public const string RESERVED_PDF_REPORT_ATTACHMENT_NAME_0 = "ReservedReport.enc";
        public const string RESERVED_PDF_REPORT_ATTACHMENT_NAME_1 = "ReportReservedPdf.enc";

        // Read all pages validities and the valid ones data

        public static async Task ReadDeviceData(Device device, IProgress<ProgressInfo> progress, CancellationToken ct)
        {
            // Progress starts at 0 and then rises once per page read; the text returned by
            // Log.Information doubles as the progress description.
            progress.Report(new ProgressInfo { Progress = 0, Description = Log.Information(SharedLocals.ReadingPageValidity, LogSender.Report) });
            // This uses is, so subclasses of ParamsPage and HistoryPage count here, unlike the
            // exact type test in CreateDeviceInfo.
            IEnumerable<Page> pages = device.ModbusMap.Pages.Where(x => x is ParamsPage || x is HistoryPage);
            await Task.Run(() => device.ModbusMap.ReadPageValidities(pages)).ConfigureAwait(false);
            // Both queries are deferred, so Valid is evaluated when the loop enumerates, after
            // ReadPageValidities has finished.
            var validPages = pages.Where(x => x.Valid);
            int pageCtr = 0;
            foreach (var page in validPages)
            {
                // This is an integer percentage of pages done: with 3 valid pages it reports 33,
                // 66 and 100. The division only runs inside the loop, so zero valid pages never
                // divides by zero.
                progress.Report(new ProgressInfo { Progress = ++pageCtr * 100 / validPages.Count(), Description = Log.Information(string.Format(ReportLocals.ReportReading, page.Name), LogSender.Report) });
                await Task.Run(() => page.Read()).ConfigureAwait(false);

                // Presence and cancellation are checked only between page reads, so a page being
                // read finishes before either can stop the loop.
                device.CheckIfPresent();
                if (!device.Present)
                    throw new DeviceDisconnectedException();

                ct.ThrowIfCancellationRequested();
            }
        }

        /// <summary>
        /// Create and export report in pdf format on a given path, without displaying it.
        /// Add file attachment in created pdf
        /// </summary>
        public static async Task CreateAndExportReport(string path, DeviceInfo deviceInfo)
        {
            // The rendered PDF shows only what the current role may see, while the data attachment
            // below holds the unfiltered deviceInfo. The PDF must exist at path before any
            // attachment can be added.
            ExportReportToPdf(createDeviceReport(filterByRole(deviceInfo, RoleManager.Role)), path);

            // add report metadata
            ReportMetadata metadata = new ReportMetadata
            {
                Equipment = deviceInfo.Name,
                Timestamp = DateTime.Now.ToUniversalTime(),
                Role = RoleManager.Role
            };
            // The timestamp is stored in UTC; the metadata is serialized with
            // JavaScriptSerializer, while the data attachment uses Json.NET.
            byte[] metadataBytes = Encoding.UTF8.GetBytes(new JavaScriptSerializer().Serialize(metadata));
            // Each AddBytesAsAttachment call reloads and rewrites the PDF at path, so the two
            // attachments are added in two separate save passes.
            AddBytesAsAttachment(metadataBytes, METADATA_ATTACHMENT_NAME, path);

            // export data file
            string json = JsonConvert.SerializeObject(deviceInfo, Formatting.Indented);
            // The full, unfiltered snapshot is encrypted so reportDisplayViewModel can decrypt it
            // and render the report again for whichever role opens it.
            byte[] encrypted = Encryption.EncryptBytes(Encoding.UTF8.GetBytes(json));
            AddBytesAsAttachment(encrypted, DATA_ATTACHMENT_NAME, path);
        }

        /// <summary>
        /// Merges one sub-report per page into a single report. The device report's own document is
        /// created first so it has a page collection; then each page report is rendered and its
        /// pages are appended in PageInfoCollection order.
        /// </summary>
        private static XtraReport createDeviceReport(DeviceInfo deviceInfo)
        {
            if (deviceInfo == null)
                throw new ArgumentNullException(nameof(deviceInfo));

            XtraReport deviceReport = new XtraReport { Name = deviceInfo.Name, Bookmark = deviceInfo.Bookmark };
            deviceReport.CreateDocument(); // pages are created

            foreach (var page in deviceInfo.PageInfoCollection)
            {
                var pageReport = createPageReport(page);
                // Page infos that are neither history nor params produce no report and are
                // skipped.
                if (pageReport == null || pageReport.Pages == null) continue;
                pageReport.CreateDocument(); // pages are created
                deviceReport.Pages.AddRange(pageReport.Pages);
            }

            // Numbers pages across the merged sub-reports instead of restarting the count for each
            // page report.
            deviceReport.PrintingSystem.ContinuousPageNumbering = true;
            return deviceReport;
        }

        /// <summary>
        /// Copies the device's ParamsPage and HistoryPage objects into a DeviceInfo, applying
        /// options.DataFilter to pages, groups and variables. It returns null when device is null
        /// or no page passes the filters, and the caller's role is restored on every exit path.
        /// </summary>
        public static async Task<DeviceInfo> CreateDeviceInfo(Device device, ReportOptions options = null)
        {
            if (options == null)
                options = new ReportOptions();

            var currRole = RoleManager.Role;

            // Elevating changes the global RoleManager.Role, which other code sees until it is
            // restored below.
            if (options.ElevateToDevelop)
                RoleManager.Role = RoleType.Develop;

            // This is an exact type comparison, so subclasses of the two page types are excluded.
            Func<Page, bool> defaultPageFilter = x => x.GetType() == typeof(ParamsPage)
                || x.GetType() == typeof(HistoryPage);

            Func<Page, bool> pageFilter = x => defaultPageFilter(x) && options.DataFilter(x);
            // The role is restored here because this return sits outside the try/finally below.
            if (device == null || !device.ModbusMap.Pages.Any(pageFilter))
            {
                RoleManager.Role = currRole;
                return null;
            }

            var deviceInfo = new DeviceInfo
            {
                Name = device.Name,
                Bookmark = device.Name,
                GeneratedBy = "Ekip Connect " + Application.ProductVersion,
                DeviceDescriptor = Path.GetFileName(DeviceDescriptorManager.GetValidFileName(device.SlaveId))
            };

            try
            {
                // Select is lazy, so createPageInfo runs during AddRange, inside the try and while
                // any elevated role is still set.
                deviceInfo.PageInfoCollection.AddRange(device.ModbusMap.Pages.Where(pageFilter).Select(x => createPageInfo(x, options)));
            }
            finally
            {
                RoleManager.Role = currRole;
            }

            return deviceInfo;
        }

        /// <summary>
        /// Export device report in pdf format on a given path
        /// </summary>
        public static void ExportReportToPdf(this XtraReport report, string path)
        {
            var pdfExportOptions = new PdfExportOptions();
            pdfExportOptions.DocumentOptions.Application = "Ekip Connect 3.0";
            pdfExportOptions.DocumentOptions.Author = "DRAVEVIO";
            pdfExportOptions.DocumentOptions.Producer = "DRAVEVIO";
            report.ExportToPdf(path, pdfExportOptions);
        }

        public static void ExportReportToPdf(this XtraReport report, Stream stream)
        {
            var pdfExportOptions = new PdfExportOptions();
            pdfExportOptions.DocumentOptions.Application = "Ekip Connect 3.0";
            pdfExportOptions.DocumentOptions.Author = "DRAVEVIO";
            pdfExportOptions.DocumentOptions.Producer = "DRAVEVIO";
            report.ExportToPdf(stream, pdfExportOptions);
        }

        /// <summary>
        /// Loads the PDF at path, attaches the bytes under filename and saves back over the same
        /// file. A null attachment skips only the attach step; the document is still reloaded and
        /// resaved.
        /// </summary>
        public static void AddBytesAsAttachment(this Byte[] attachment, string filename, string path)
        {

            using (PdfDocumentProcessor pdfProcessor = new PdfDocumentProcessor())
            {
                pdfProcessor.LoadDocument(path);
                if (attachment != null)
                {

                    // create and attach PDF file attachment
                    PdfFileAttachment attachmentFile = new PdfFileAttachment();
                    attachmentFile.FileName = filename;
                    attachmentFile.Data = attachment;
                    pdfProcessor.AttachFile(attachmentFile);
                }
                //save the final document with attachment
                pdfProcessor.SaveDocument(path);

            }
        }

        /// <summary>
        /// History is tested before params, so a page info flagged as both is rendered as history.
        /// </summary>
        private static XtraReport createPageReport(PageInfo pageInfo)
        {
            if (pageInfo.IsHistoryPageInfo)
                return createHistoryPageReport(pageInfo);
            if (pageInfo.IsParamsPageInfo)
                return createParamsPageReport(pageInfo);

            return null;
        }

        private static XtraReport createHistoryPageReport(PageInfo pageInfo)
        {
            var pageReport = new HistoryPageReport(pageInfo)
            {
                DeviceName = pageInfo.Parent.Name,
                DeviceDescriptor = pageInfo.Parent.DeviceDescriptor,
                GeneratedBy = pageInfo.Parent.GeneratedBy,
                Name = pageInfo.Name,
                Bookmark = pageInfo.Bookmark,
                GroupName = pageInfo.HistoryGroupName,
            };

            // History reports bind the whole PageInfo because they need its HistoryTable; params
            // reports below bind only the group collection.
            pageReport.BindReport(pageInfo);

            return pageReport;
        }

        private static XtraReport createParamsPageReport(PageInfo pageInfo)
        {
            var pageReport = new ParamsPageReport(pageInfo)
            {
                DeviceName = pageInfo.Parent.Name,
                DeviceDescriptor = pageInfo.Parent.DeviceDescriptor,
                GeneratedBy = pageInfo.Parent.GeneratedBy,
                PageName = pageInfo.Name,
                PageBookmark = pageInfo.Bookmark
            };

            pageReport.BindReport(pageInfo.GroupInfoCollection);

            return pageReport;
        }

        /// <summary>
        /// Pages of any other type map to null; CreateDeviceInfo's exact type filter keeps such
        /// pages out.
        /// </summary>
        private static PageInfo createPageInfo(Page page, ReportOptions options)
        {
            if (page is HistoryPage)
                return createHistoryPageInfo(page as HistoryPage, options);
            if (page is ParamsPage)
                return createParamsPageInfo(page as ParamsPage, options);

            return null;
        }

        /// <summary>
        /// Copies the history table into a table of CellInfo objects. Columns are recreated as
        /// object so cells can hold CellInfo, and each value becomes its ToString text. The cell in
        /// row i, column j takes its protection from variable j-1 of variable group i. Column 0
        /// gets Undefined, which filterByRole always keeps.
        /// </summary>
        private static PageInfo createHistoryPageInfo(HistoryPage page, ReportOptions options)
        {
            var pageInfo = new PageInfo
            {
                Name = page.Name,
                Bookmark = page.Name,
                HistoryGroupName = page.HistoryGroupName,
                HistoryTable = new DataTable()
            };

            // Column names are copied but source column types are not, since every cell becomes a
            // CellInfo.
            foreach (DataColumn column in page.HistoryTable.Columns)
                pageInfo.HistoryTable.Columns.Add(new DataColumn(column.ColumnName, typeof(object)));

            for (int i = 0; i < page.HistoryTable.Rows.Count; ++i)
            {
                var row = pageInfo.HistoryTable.NewRow();
                for (int j = 0; j < pageInfo.HistoryTable.Columns.Count; ++j)
                {
                    var cell = new CellInfo
                    {
                        Value = page.HistoryTable.Rows[i][j].ToString(),
                        Protection = j > 0 ? getCellProtection(page, i, j) : RoleType.Undefined
                    };

                    row[j] = cell;
                }

                pageInfo.HistoryTable.Rows.Add(row);
            }

            pageInfo.Protection = page.Protection;

            return pageInfo;
        }

        /// <summary>
        /// Returns the protection of the variable behind a history cell. For a union variable whose
        /// cell text begins with a member name followed by " = ", the protection comes from that
        /// member: text "Mode = 2" with member Mode uses the Mode variable's protection. Non-string
        /// cells and unmatched text fall back to the union variable's own protection. First throws
        /// InvalidOperationException if no matching union member variable exists in the group.
        /// </summary>
        private static RoleType getCellProtection(HistoryPage page, int rowIndex, int columnIndex)
        {
            // be aware of union members
            VariableGroup vg = page.VariableGroups[rowIndex];
            // Column 0 carries no variable, so column j maps to variable j-1, while rows map
            // one-to-one onto VariableGroups.
            Variable v = vg.Variables[columnIndex - 1];
            string value = page.HistoryTable.Rows[rowIndex][columnIndex] as string;
            if (v.IsUnion)
            {
                foreach (string unionMember in v.UnionMembers)
                {
                    if (value != null && value.StartsWith(unionMember + " = "))
                    {
                        return vg.Variables.First(x => x.IsUnionMember && x.Name == unionMember).Protection;
                    }
                }
            }

            return v.Protection;
        }

        /// <summary>
        /// Builds one GroupInfo per group and one VariableInfo per variable that pass
        /// options.DataFilter, storing each variable's Display text as its value. A group is kept
        /// even when all its variables are filtered out.
        /// </summary>
        private static PageInfo createParamsPageInfo(ParamsPage page, ReportOptions options)
        {
            var pageInfo = new PageInfo
            {
                Name = page.Name,
                Bookmark = page.Name,
                Protection = page.Protection,
            };

            foreach (var vg in page.VariableGroups.Where(x => options.DataFilter(x)))
            {
                var groupInfo = new GroupInfo
                {
                    Name = vg.Name,
                    Bookmark = vg.Name,
                    Protection = vg.Protection
                };

                pageInfo.GroupInfoCollection.Add(groupInfo);

                foreach (var v in vg.Variables.Where(y => options.DataFilter(y)))
                {
                    var varInfo = new VariableInfo
                    {
                        Name = v.Name,
                        Value = v.Display,
                        Protection = v.Protection
                    };

                    groupInfo.VariableInfoCollection.Add(varInfo);
                }
            }

            return pageInfo;
        }

        /// <summary>
        /// Returns a pruned copy of srcDevice for role and leaves the source untouched. An item is
        /// kept when its protection is Undefined or contains every flag of role: protection with
        /// flags A and B is kept for role A but not for role C. Pages must also pass
        /// isPageShowable. Groups and pages are kept even when nothing inside them survives.
        /// </summary>
        private static DeviceInfo filterByRole(DeviceInfo srcDevice, RoleType role)
        {
            DeviceInfo dstDevice = new DeviceInfo
            {
                Name = srcDevice.Name,
                Bookmark = srcDevice.Bookmark,
                DeviceDescriptor = srcDevice.DeviceDescriptor,
                GeneratedBy = srcDevice.GeneratedBy,
            };

            // filtering conditions
            Func<RoleType, bool> filter =
                x => x == RoleType.Undefined || x.HasFlag(role);

            foreach (var page in srcDevice.PageInfoCollection.Where(x => isPageShowable(x) && filter(x.Protection)))
            {
                var pageClone = new PageInfo
                {
                    Name = page.Name,
                    Bookmark = page.Bookmark,
                    Protection = page.Protection,
                };

                if (page.IsParamsPageInfo)
                {
                    foreach (var vg in page.GroupInfoCollection.Where(x => filter(x.Protection)))
                    {
                        var vgClone = new GroupInfo
                        {
                            Name = vg.Name,
                            Bookmark = vg.Bookmark,
                            Protection = vg.Protection,
                        };

                        foreach (var v in vg.VariableInfoCollection.Where(x => filter(x.Protection)))
                        {
                            var vClone = new VariableInfo
                            {
                                Name = v.Name,
                                Value = v.Value,
                                Protection = v.Protection,
                            };

                            vgClone.VariableInfoCollection.Add(vClone);
                        }

                        pageClone.GroupInfoCollection.Add(vgClone);
                    }
                }

                if (page.IsHistoryPageInfo)
                {
                    pageClone.HistoryGroupName = page.HistoryGroupName;
                    // DataTable.Clone copies only the schema, so rows are rebuilt below. Cells
                    // that are not CellInfo, or fail the filter, stay empty, and every row is kept
                    // even if it ends up empty.
                    pageClone.HistoryTable = page.HistoryTable.Clone();
                    foreach (DataRow row in page.HistoryTable.Rows)
                    {
                        var rowClone = pageClone.HistoryTable.NewRow();
                        for (int i = 0; i < page.HistoryTable.Columns.Count; i++)
                        {
                            var cell = row[i] as CellInfo;
                            if (cell != null && filter(cell.Protection))
                            {
                                rowClone[i] = new CellInfo
                                {
                                    Value = cell.Value,
                                    Protection = cell.Protection
                                };
                            }
                        }

                        pageClone.HistoryTable.Rows.Add(rowClone);
                    }
                }

                dstDevice.PageInfoCollection.Add(pageClone);

            }

            return dstDevice;
        }

        /// <summary>
        /// Hides pages with a null name or a name exactly equal to one of the listed names; the
        /// comparison is case-sensitive.
        /// </summary>
        private static bool isPageShowable(PageInfo pageInfo)
        {
            return
                pageInfo.Name != null &&
                new[] {
                    "Test",
                    "Cloud",
                    "Power Controller",
                }.All(page => pageInfo.Name != page);
        }
    }
}
