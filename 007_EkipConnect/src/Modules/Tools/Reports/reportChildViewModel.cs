/*
 * Base for report view models that recognizes report files by extension. For a PDF report it reads
 * the metadata carried as an attached JSON file named ReportMetadata.json, decoded as UTF-8.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.Script.Serialization;
using DevExpress.Pdf;

namespace EkipConnect.Modules.Tools.Reports
{
    public class reportChildViewModel : ViewModelBase
    {
        #region :: Protected methods ::

        protected bool isEkipConnectReport(string path)
        {
            // Any failure, such as an unreadable file or malformed JSON, makes the path count as
            // no report instead of propagating.
            try
            {
                // The comparison is case-sensitive, so a .PDF file is not recognised.
                if (Path.GetExtension(path) == ".pdf")
                {
                    var metadata = getReportMetadata(path);
                    return metadata != null && metadata.GeneratedBy.StartsWith("Ekip Connect");
                }

                return false;
            }
            catch
            {
                return false;
            }
        }
        
        protected bool isEpicReport(string path)
        {
            try
            {
                return Path.GetExtension(path) == ".enc";
            }
            catch
            {
                return false;
            }
        }

        protected ReportMetadata getReportMetadata(string path)
        {
            ReportMetadata result = null;

            using (PdfDocumentProcessor processor = new PdfDocumentProcessor())
            {
                processor.LoadDocument(path);
                PdfFileAttachment jsonAttachment = processor.Document.FileAttachments.FirstOrDefault(x => x.FileName == "ReportMetadata.json");

                // No such attachment, or one without data, leaves the result null; load errors
                // reach the caller.
                if (jsonAttachment?.Data != null)
                {
                    result = new JavaScriptSerializer().Deserialize<ReportMetadata>(Encoding.UTF8.GetString(jsonAttachment.Data));
                }
            }

            return result;
        }
        #endregion
    }
}
