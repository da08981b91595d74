/*
 * Browses reports on two panels that are built once and swapped: SelectedIndex makes one of them
 * the control's only child. ViewModel is accepted once. Setting it binds the grid to the selection
 * view model's ReportInfos, wires the buttons to the selection and display view models, reloads
 * the PDF viewer on DocumentChanged, and mirrors the view model's SelectedIndex through
 * PropertyChanged.
 */
using System.Windows.Forms;
using DevExpress.XtraPdfViewer;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.Reports
{
    /// <summary>
    /// Device reports: page 0 lists the saved reports with their commands, page 1 shows the chosen
    /// report. SelectedIndex follows the view model's.
    /// </summary>
    public class reportsView : UserControl
    {
        private readonly Panel _selectionPage = new Panel { Dock = DockStyle.Fill };
        private readonly Panel _displayPage = new Panel { Dock = DockStyle.Fill };
        private readonly DataGridView _reportsGrid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        private readonly FlowLayoutPanel _selectionCommands = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        private readonly FlowLayoutPanel _displayCommands = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        private readonly Label _captionLabel = new Label { AutoSize = true };
        private readonly PdfViewer _pdfViewer = new PdfViewer { Dock = DockStyle.Fill };
        private reportsViewModel _viewModel;
        /// <summary>
        /// -1 means no page is shown yet. The control stays empty until the first assignment, so
        /// even an initial value of 0 switches to the selection page.
        /// </summary>
        private int _selectedIndex = -1;

        public reportsView()
        {
            _selectionPage.Controls.Add(_reportsGrid);
            _selectionPage.Controls.Add(_selectionCommands);
            _displayPage.Controls.Add(_pdfViewer);
            _displayPage.Controls.Add(_displayCommands);
        }

        public reportsViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                // Only the first non-null view model is taken. Later assignments, including null,
                // are ignored, so the wiring below runs once.
                if (_viewModel != value && _viewModel == null)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        public int SelectedIndex
        {
            get => _selectedIndex;
            set
            {
                if (_selectedIndex != value)
                {
                    _selectedIndex = value;
                    // Clear detaches the visible panel without disposing it, so both panels are
                    // reused on every switch.
                    Controls.Clear();
                    // Any value other than 1, for example 0 or 2, shows the selection page.
                    Controls.Add(_selectedIndex == 1 ? _displayPage : _selectionPage);
                }
            }
        }

        private void onSetViewModel()
        {
            var selection = _viewModel.SelectionViewModel;
            var display = _viewModel.DisplayViewModel;

            _reportsGrid.DataSource = selection.ReportInfos;
            // The file path and the storage columns read their captions, not the property names;
            // the columns fill the grid, the file path, the longest text, with three shares of it.
            _reportsGrid.DataBindingComplete += (s, e) =>
            {
                foreach (DataGridViewColumn column in _reportsGrid.Columns)
                {
                    column.HeaderText = column.DataPropertyName == nameof(ReportInfo.Uri) ? SharedLocals.File
                        : column.DataPropertyName == nameof(ReportInfo.StorageType) ? SharedLocals.Location : column.HeaderText;
                    column.FillWeight = column.DataPropertyName == nameof(ReportInfo.Uri) ? 300 : 100;
                }
            };
            // The click handler returns before NewReport finishes.
            addCommand(_selectionCommands, "+", async () => await selection.NewReport());
            addCommand(_selectionCommands, SharedLocals.OpenFile, selection.OpenReport);
            // Open, download, delete and double-click act on the grid's current row. If there is
            // no row, or the bound item is not a ReportInfo, they do nothing.
            addCommand(_selectionCommands, SharedLocals.Open, () => { if (selectedReport() != null) selection.ShowReport(selectedReport()); });
            addCommand(_selectionCommands, "\u2193", () => { if (selectedReport() != null) selection.DownloadReport(selectedReport()); });
            addCommand(_selectionCommands, "\u2715", () => { if (selectedReport() != null) selection.DeleteReport(selectedReport()); });
            _reportsGrid.CellDoubleClick += (s, e) => { if (selectedReport() != null) selection.ShowReport(selectedReport()); };

            addCommand(_displayCommands, "\u2190", display.NavigateToReportSelection);
            _displayCommands.Controls.Add(_captionLabel);
            // The viewer and caption change only when DocumentChanged is raised.
            display.DocumentChanged += (s, e) => showDocument(display);

            _viewModel.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(reportsViewModel.SelectedIndex))
                    SelectedIndex = _viewModel.SelectedIndex;
            };
            // The view model's current page is applied right away, replacing the initial -1.
            SelectedIndex = _viewModel.SelectedIndex;
        }

        private void showDocument(reportDisplayViewModel display)
        {
            _captionLabel.Text = display.Caption;
            // A null stream closes the viewer so the previously shown report is not left on
            // screen.
            if (display.DocumentStream != null)
                _pdfViewer.LoadDocument(display.DocumentStream);
            else
                _pdfViewer.CloseDocument();
        }

        private ReportInfo selectedReport()
        {
            // CurrentRow is null when the grid is empty.
            return _reportsGrid.CurrentRow?.DataBoundItem as ReportInfo;
        }

        private static void addCommand(FlowLayoutPanel panel, string text, System.Action action)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) => action();
            panel.Controls.Add(button);
        }
    }
}
