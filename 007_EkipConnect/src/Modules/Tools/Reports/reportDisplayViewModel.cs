/*
 * Loads a report file for display and exposes it to the view as a Stream, raising DocumentChanged
 * whenever the stream is replaced. Reports that carry an encrypted DeviceInfo, either as a PDF
 * attachment or as a whole encrypted file, are decrypted and rendered again through ReportEngine
 * into a temporary PDF, so the displayed content is filtered for the current role. Other reports
 * that isEkipConnectReport accepts are shown from their own bytes, or from a decrypted reserved
 * PDF for the Develop role. Any failure while loading is reported through MessageService instead
 * of being thrown.
 */
#region Using Directives

using System;
using System.IO;
using System.Linq;
using DevExpress.Pdf;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Encrypting;
using EkipConnect.Services.Message;
using EkipConnect.Services.Profiling;
using Newtonsoft.Json;
using System.Text;
using System.Diagnostics.CodeAnalysis;

#endregion

namespace EkipConnect.Modules.Tools.Reports
{
    [SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1204:StaticElementsMustAppearBeforeInstanceElements", Justification = "Reviewed. Suppression is OK here.")]
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Reviewed. Suppression is OK here.")]
    public class reportDisplayViewModel : reportChildViewModel
    {
        // ------------
        #region Events
        public event Action<string> NavigateToMessage;
        public event EventHandler DocumentChanged;
        #endregion
        // ------------
        private string _caption;
        public string Caption {
            get { return _caption; }
            set { SetProperty(ref _caption, value); }
        }

        private string _reportPath;
        /// <summary>
        /// Setting the path also sets Caption to the upper-cased file name without extension, so
        /// C:\r\daily.pdf gives DAILY. The value must not be null, because ToUpper would then
        /// throw.
        /// </summary>
        public string ReportPath
        {
            get
            {
                return _reportPath;
            }
            set
            {
                _reportPath = value;
                Caption = Path.GetFileNameWithoutExtension(_reportPath).ToUpper();
            }
        }

        private Stream _documentStream;

        /// <summary>
        /// DocumentChanged is raised on every assignment after SetProperty, including when the
        /// stream is set to null.
        /// </summary>
        public Stream DocumentStream
        {
            get { return _documentStream; }
            set
            {
                SetProperty(ref _documentStream, value);

                DocumentChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        #region Navigation

        /// <summary>
        /// Raises NavigateToMessage with the key "Selection"; nothing happens if there is no
        /// subscriber.
        /// </summary>
        public void NavigateToReportSelection()
        {
            NavigateToMessage?.Invoke("Selection");
        }
        #endregion
        // ------------
        #region Methods

        public void DisplayReport(string path)
        {
            // A missing file is reported and the current document is left as it is.
            if (!File.Exists(path))
            {
                MessageService.ShowError(string.Format(SharedLocals.FileNotFoundAt, path));
                return;
            }

            try
            {
                ReportPath = path;

                // The previous stream is disposed before a new one is built; when it is a file
                // stream, this releases the temporary report.pdf so it can be rewritten below.
                if (DocumentStream != null)
                {
                    DocumentStream.Dispose();
                }

                Stream documentStream = null;

                // Within a recognised report, the data attachment takes precedence, and the
                // reserved decrypted PDF is shown only to the Develop role. Otherwise the file's
                // own bytes are displayed.
                if (isEkipConnectReport(path))
                {
                    using (PdfDocumentProcessor pdfProcessor = new PdfDocumentProcessor())
                    {
                        pdfProcessor.LoadDocument(path);

                        var dataAttachment = pdfProcessor.Document.FileAttachments.FirstOrDefault(x => x.FileName == ReportEngine.DATA_ATTACHMENT_NAME);
                        var pdfReportattachment = pdfProcessor.Document.FileAttachments.FirstOrDefault(x => x.FileName == ReportEngine.RESERVED_PDF_REPORT_ATTACHMENT_NAME_0 || x.FileName == ReportEngine.RESERVED_PDF_REPORT_ATTACHMENT_NAME_1);

                        if (dataAttachment != null) // new format
                        {
                            byte[] compressedData = Encryption.DecryptBytes(dataAttachment.Data);
                            // Trailing NUL characters are trimmed from the decrypted text before
                            // JSON parsing.
                            DeviceInfo deviceInfo = JsonConvert.DeserializeObject<DeviceInfo>(Encoding.UTF8.GetString(compressedData).TrimEnd('\0'));

                            if (!Directory.Exists(PathHelper.Temp))
                                Directory.CreateDirectory(PathHelper.Temp);

                            // Every regenerated report uses the same temporary file name, which
                            // overwrites the previous one.
                            string tmpPath = Path.Combine(PathHelper.Temp, "report.pdf");

                            // CreateAndExportReport contains no await, so its work is done by the
                            // time the call returns and the file can be opened next.
                            ReportEngine.CreateAndExportReport(tmpPath, deviceInfo);

                            // The file stream stays open as DocumentStream until the next
                            // DisplayReport disposes of it.
                            documentStream = new FileStream(tmpPath, FileMode.Open, FileAccess.Read);
                        }
                        else if (pdfReportattachment != null && RoleManager.Role == RoleType.Develop) // backward compatibility
                        {
                            documentStream = new MemoryStream(Encryption.DecryptBytes(pdfReportattachment.Data));
                        }
                        else
                        {
                            documentStream = new MemoryStream(File.ReadAllBytes(path));
                        }
                    }
                }

                // This check is independent of the one above, and when it holds, its stream
                // replaces any stream set there. Here the whole file is the encrypted DeviceInfo.
                if (isEpicReport(path))
                {
                    byte[] compressedData = Encryption.DecryptBytes(File.ReadAllBytes(path));
                    DeviceInfo deviceInfo = JsonConvert.DeserializeObject<DeviceInfo>(Encoding.UTF8.GetString(compressedData).TrimEnd('\0'));

                    if (!Directory.Exists(PathHelper.Temp))
                        Directory.CreateDirectory(PathHelper.Temp);

                    string tmpPath = Path.Combine(PathHelper.Temp, "report.pdf");

                    ReportEngine.CreateAndExportReport(tmpPath, deviceInfo);

                    documentStream = new FileStream(tmpPath, FileMode.Open, FileAccess.Read);

                }

                // This is null when neither report check matched, and the assignment still raises
                // DocumentChanged.
                DocumentStream = documentStream;

            }
            catch (Exception e)
            {
                // Only the exception message is shown to the user.
                MessageService.ShowError(e.Message);
            }

        }


        #endregion
        // ------------

    }
}
