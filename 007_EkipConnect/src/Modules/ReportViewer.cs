/*
 * Turns a ReportViewModel into a PDF shown in an embedded viewer. Assigning ViewModel flattens the
 * model into a list of one-field Line rows and binds them to a report whose only band is a detail
 * band with a single label. That report is exported to an in-memory PDF and loaded into the
 * viewer. Save asks for a path and writes the loaded document, and any error is shown as a
 * message. Assigning null keeps the PDF already shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using EkipConnect.Services.Message;
using EkipConnect.Services.Reporting;

namespace EkipConnect.Modules
{
    /// <summary>
    /// The report dialog of the tools (interface protection, power controller, load shedding) and
    /// of provisioning and import: a PDF of the view model's title, subtitle and description,
    /// then each page with its groups and their items, shown in a viewer; Save writes it to a
    /// file, Close ends the dialog. Each report line is one row of a detail band.
    /// </summary>
    public class ReportViewer : ThemedControl
    {
        private ReportViewModel _viewModel;
        private readonly DevExpress.XtraPdfViewer.PdfViewer _pdfViewer = new DevExpress.XtraPdfViewer.PdfViewer { Dock = DockStyle.Fill };
        private readonly SimpleButton _save = new SimpleButton { Text = "Save", Dock = DockStyle.Top };

        public ReportViewer()
        {
            Name = "ReportViewer";
            Size = new Size(900, 600);
            _save.Click += (s, e) => save();
            Controls.Add(_pdfViewer);
            // Added after the viewer, the Save button is docked to the top first and the viewer
            // fills what remains.
            Controls.Add(_save);
            Controls.Add(new DialogButtons(Resources.Localization.SharedLocals.Close));
        }

        public ReportViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                // A null model returns before anything is built, so the viewer keeps its previous
                // document.
                if (_viewModel == null) return;
                using (var report = createReport())
                using (var stream = new MemoryStream())
                {
                    report.ExportToPdf(stream, new PdfExportOptions());
                    // The stream is disposed as soon as the using block ends, which is why the
                    // viewer is told to detach from it once loading completes.
                    _pdfViewer.DetachStreamAfterLoadComplete = true;
                    _pdfViewer.LoadDocument(stream);
                }
            }
        }

        /// <summary>
        /// Row type of the report's data source; the label binds to Text by name, so this one
        /// public property is all a row needs.
        /// </summary>
        private class Line
        {
            public string Text { get; set; }
        }

        /// <summary>
        /// Example: title "T", an empty subtitle, description "D" and one page "P" whose group "G"
        /// holds a value item A=5 give the rows T, D, the version line, a blank row, P, "  G" and "
        /// A: 5".
        /// </summary>
        private XtraReport createReport()
        {
            var lines = new List<Line>();
            add(lines, _viewModel.Title);
            add(lines, _viewModel.SubTitle);
            add(lines, _viewModel.Description);
            add(lines, "Ekip Connect " + Application.ProductVersion);
            foreach (var page in _viewModel.Pages)
            {
                // The blank separator is added directly, because add would drop empty text.
                lines.Add(new Line { Text = string.Empty });
                add(lines, page.Name);
                foreach (var group in page.Groups)
                {
                    add(lines, "  " + group.Name);
                    foreach (var item in group.Items)
                        add(lines, "    " + describe(item));
                }
            }

            var report = new XtraReport();
            // The band height equals the label height, so rows follow each other with no gap.
            var detail = new DetailBand { HeightF = 18 };
            var label = new XRLabel { Name = "xrLblLine", LocationF = new PointF(0, 0), SizeF = new SizeF(650, 18) };
            // A null data source in the binding makes the label read from the report's DataSource,
            // so each detail row prints one Line's Text.
            label.DataBindings.Add("Text", null, nameof(Line.Text));
            detail.Controls.Add(label);
            report.Bands.Add(detail);
            report.DataSource = lines;
            return report;
        }

        private static void add(List<Line> lines, string text)
        {
            // Null and empty strings are skipped, so missing title parts leave no blank rows.
            if (!string.IsNullOrEmpty(text))
                lines.Add(new Line { Text = text });
        }

        private static string describe(ReportItem item)
        {
            // An import item reads before, written and after values, e.g. "X: 1 -> 2 -> 2"; any
            // other type falls back to ToString.
            switch (item)
            {
                case ValueReportItem value:
                    return $"{value.Name}: {value.Value}";
                case ImportReportItem import:
                    return $"{import.Name}: {import.BeforeValue} -> {import.WriteValue} -> {import.AfterValue}";
                default:
                    return item?.ToString();
            }
        }

        private void save()
        {
            try
            {
                using (var dlg = new XtraSaveFileDialog())
                {
                    dlg.Filter = @"pdf Files (*.pdf)|*.pdf|All Files (*.*)|*.*";
                    // The suggested name is the title plus ".pdf", or "Report.pdf" when there is
                    // no model or the title is null.
                    dlg.FileName = (_viewModel?.Title ?? "Report") + ".pdf";
                    if (dlg.ShowDialog() == DialogResult.OK)
                        _pdfViewer.SaveDocument(dlg.FileName);
                }
            }
            catch (Exception e)
            {
                // Errors from the dialog or the write are shown to the user instead of escaping
                // the click handler.
                MessageService.ShowError(e.Message);
            }
        }
    }
}
