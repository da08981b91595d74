/*
 * Produces a PDF preview of an acquisition report. Setting ViewModel builds one XtraReport by
 * rendering separate part reports (front page, acquisition info, chart, signal table) and
 * appending their pages to it. The result is exported to an in-memory PDF and loaded into the
 * viewer. The part reports are kept in _subReports and disposed with the control. Save writes the
 * document already loaded in the viewer rather than rebuilding the report.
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

namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// The data viewer report dialog's content: a PDF of the acquisition (front page, acquisition
    /// info, chart image with the cursors, signal values between the cursors) shown in a viewer,
    /// which the Save button writes to a file.
    /// </summary>
    public class DataViewerReport : ThemedControl
    {
        private ReportViewModel _viewModel;
        /// <summary>
        /// Every part report passed to addPages is added here and disposed in Dispose; the list is
        /// not cleared, so it grows with each ViewModel assignment.
        /// </summary>
        private List<XtraReport> _subReports = new List<XtraReport>();
        private DevExpress.XtraPdfViewer.PdfViewer pdfViewer1;
        private SimpleButton buttonSave;

        public DataViewerReport()
        {
            InitializeComponent();
        }

        public ReportViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                // A null view model leaves the viewer's current document in place.
                if (_viewModel == null) return;
                // The combined report is disposed after export, so only the PDF bytes reach the
                // viewer.
                using (var report = createReport())
                using (var stream = new MemoryStream())
                {
                    report.ExportToPdf(stream, new PdfExportOptions());
                    // The viewer is told to detach from the stream once loading completes, which
                    // lets the using block dispose the MemoryStream right after LoadDocument.
                    pdfViewer1.DetachStreamAfterLoadComplete = true;
                    pdfViewer1.LoadDocument(stream);
                }
            }
        }

        private string generatedBy => "Ekip Connect " + Application.ProductVersion;

        /// <summary>
        /// The time domain's rows give the time report, the frequency domain's the harmonic one.
        /// </summary>
        private XtraReport createReport()
        {
            var rep = new XtraReport();
            // The empty container is rendered first, so it has a page collection that the parts'
            // pages can be appended to.
            rep.CreateDocument();

            var front = new frontReport { Title = _viewModel.Filename, GeneratedBy = generatedBy };
            addPages(rep, front);

            // The info page is skipped when there is no acquisition info.
            var info = _viewModel.AcquisitionInfo;
            if (info != null)
            {
                var infoRep = new infoReport { Title = "Acquisition", GeneratedBy = generatedBy };
                infoRep.BindReport(new[]
                {
                    new { Name = "Unit", Value = info.UnitName },
                    new { Name = "Tag", Value = info.TagName },
                    new { Name = "Log time", Value = info.LogTime.ToString() },
                    new { Name = "Operator", Value = info.OperatorName },
                    new { Name = "Notes", Value = info.Notes },
                    new { Name = "File", Value = info.FileName },
                });
                addPages(rep, infoRep);
            }

            if (_viewModel.ChartImage != null)
            {
                var chart = new chartReport
                {
                    Title = _viewModel.Filename,
                    GeneratedBy = generatedBy,
                    ChartImage = _viewModel.ChartImage,
                    CursorsInfo = _viewModel.CursorsDescription
                };
                addPages(rep, chart);
            }

            // Only visible rows go into the signal table; a null SignalInfo gives an empty list
            // and no signal page.
            var rows = _viewModel.SignalInfo?.Where(x => x.Visible).ToList() ?? new List<SignalInfo>();
            // A single FrequencyInfo row selects the frequency layout for all rows. Otherwise the
            // time layout is used, and with zero rows no signal page is added.
            if (rows.OfType<FrequencyInfo>().Any())
            {
                var freq = new freqSignalsReport { Title = "Signals", GeneratedBy = generatedBy };
                freq.BindReport(rows);
                addPages(rep, freq);
            }
            else if (rows.Count > 0)
            {
                var time = new timeSignalsReport { Title = "Signals", GeneratedBy = generatedBy };
                time.BindReport(rows);
                addPages(rep, time);
            }

            // Page numbers run on across the appended parts instead of restarting in each one.
            rep.PrintingSystem.ContinuousPageNumbering = true;
            return rep;
        }

        /// <summary>
        /// Renders a part on its own and appends its pages to target in call order, so the pages
        /// appear as front, info, chart, signals.
        /// </summary>
        private void addPages(XtraReport target, XtraReport part)
        {
            _subReports.Add(part);
            part.CreateDocument();
            target.Pages.AddRange(part.Pages);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (var dlg = new XtraSaveFileDialog())
                {
                    dlg.Filter = @"pdf Files (*.pdf)|*.pdf|All Files (*.*)|*.*";
                    // The default name is the acquisition filename without its extension plus
                    // -REPORT.pdf, so run.csv gives run-REPORT.pdf; with no view model it is
                    // DataViewer-REPORT.pdf.
                    dlg.FileName = Path.GetFileNameWithoutExtension(_viewModel?.Filename ?? "DataViewer") + "-REPORT.pdf";
                    if (dlg.ShowDialog() == DialogResult.OK)
                        pdfViewer1.SaveDocument(dlg.FileName);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the dialog or while writing the file is shown as an error message
                // instead of being thrown.
                MessageService.ShowError(ex.Message);
            }
        }

        protected override void ApplyTheme(Theme theme)
        {
            BackColor = theme.SkinBackColor2;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var r in _subReports)
                    r?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            pdfViewer1 = new DevExpress.XtraPdfViewer.PdfViewer();
            buttonSave = new SimpleButton();
            SuspendLayout();
            buttonSave.Dock = DockStyle.Top;
            buttonSave.Name = "buttonSave";
            buttonSave.Text = "Save";
            buttonSave.Click += buttonSave_Click;
            pdfViewer1.Dock = DockStyle.Fill;
            pdfViewer1.Name = "pdfViewer1";
            pdfViewer1.ZoomMode = DevExpress.XtraPdfViewer.PdfZoomMode.FitToVisible;
            Controls.Add(pdfViewer1);
            Controls.Add(buttonSave);
            Controls.Add(new DialogButtons(Resources.Localization.SharedLocals.Close));
            Name = "DataViewerReport";
            Size = new Size(900, 600);
            ResumeLayout(false);
        }
    }
}
