/*
 * Shows a test report: a row of commands above a PDF viewer that loads the view model's
 * ReportStream. The viewer reloads whenever the model raises DocumentChanged. There are three
 * commands: back to "TestMain", save the PDF, and export the tables to an xlsx file. Each file
 * command goes through a save-file dialog and writes to the chosen path.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPdfViewer;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.Testing
{
    /// <summary>
    /// The report of a single test or of a sequence: its caption, the PDF made by the view model
    /// with the viewer's own save and print, an export of its tables to a workbook, and the way
    /// back to the tests.
    /// </summary>
    public class TestReportView : TestChildView
    {
        private TestReportViewModel _viewModel;
        private readonly PdfViewer _pdfViewer = new PdfViewer { Dock = DockStyle.Fill };
        private readonly FlowLayoutPanel _commands = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        private readonly Label _captionLabel = new Label { AutoSize = true };

        public TestReportView()
        {
            Name = "TestReportView";
            // The fill viewer is added before the top panel so that the panel docks first and the
            // viewer takes only the space below it.
            Controls.Add(_pdfViewer);
            Controls.Add(_commands);
        }

        public TestReportViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                // Only the first non-null view model is taken and later assignments are ignored,
                // so the buttons and the DocumentChanged handler are added just once.
                if (_viewModel != value && _viewModel == null)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private void onSetViewModel()
        {
            // Buttons appear in the order they are added, and the caption label follows them in
            // the flow panel.
            addCommand("\u2190", () => _viewModel.NavigateTo("TestMain"));
            addCommand(SharedLocals.Save, () => save("PDF (*.pdf)|*.pdf", _pdfViewer.SaveDocument));
            addCommand("xlsx", () => save("Excel (*.xlsx)|*.xlsx", _viewModel.ExportTable));
            _commands.Controls.Add(_captionLabel);
            _viewModel.DocumentChanged += (s, e) => showDocument();
            showDocument();
        }

        private void showDocument()
        {
            _captionLabel.Text = _viewModel.Caption;
            // A missing or empty stream leaves the viewer as it was, although the caption has
            // already been updated.
            if (_viewModel.ReportStream == null || _viewModel.ReportStream.Length == 0)
                return;
            // The stream is rewound because it may sit at its end after being written or loaded
            // before, and the load reads from the current position.
            _viewModel.ReportStream.Position = 0;
            _pdfViewer.LoadDocument(_viewModel.ReportStream);
        }

        private static void save(string filter, System.Action<string> write)
        {
            using (var dialog = new XtraSaveFileDialog { Filter = filter })
            {
                // On cancel the writer is never called, so nothing is saved.
                if (dialog.ShowDialog() == DialogResult.OK)
                    write(dialog.FileName);
            }
        }

        private void addCommand(string text, System.Action action)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) => action();
            _commands.Controls.Add(button);
        }
    }
}
