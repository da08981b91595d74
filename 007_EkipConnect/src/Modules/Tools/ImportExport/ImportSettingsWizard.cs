/*
 * Hosts the settings import as a four-page wizard whose pages only show values and raise click
 * events. When a view model is set, the page fields are bound one way to it and to its
 * CompletionInfo, and each page click is sent to a view model method. The view model's NextPage,
 * PreviousPage and ClosePage events move the wizard, so the view model decides when each step is
 * reached. The completion page's OK and the wizard's close button both close the form that hosts
 * the control.
 */
using System;
using System.Windows.Forms;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Serialization;

namespace EkipConnect.Modules.Tools.ImportExport
{
    /// <summary>
    /// Import of a settings file: source, then all pages or a page filter, then progress and
    /// completion. The view model moves the pages.
    /// </summary>
    public class ImportSettingsWizard : UserControl
    {
        private WizardControl wizardControl1;
        private readonly SourceSelectionPage _sourceSelectionPage = new SourceSelectionPage();
        private readonly ImportSelectionPage _importSelectionPage = new ImportSelectionPage();
        private readonly ProgressPage _progressPage = new ProgressPage();
        private readonly CompletionPage _completionPage = new CompletionPage();
        private ImportSettingsViewModel _viewModel;

        public ImportSettingsWizard()
        {
            InitializeComponent();
            // Page indices: 0 source, 1 all or filter, 2 progress, 3 completion.
            wizardControl1.Pages.AddRange(new WizardPage[] { _sourceSelectionPage, _importSelectionPage, _progressPage, _completionPage });
            // Set only after the pages are added, because InitializeComponent leaves the index at
            // -1 while the wizard has no pages.
            wizardControl1.PageIndex = 0;
            // ParentForm is null when the control isn't on a form, and then OK does nothing.
            _completionPage.OkClick += (s, e) => ParentForm?.Close();
        }

        public ImportSettingsViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // Stored before binding because bindView reads the field; with null nothing is
                // bound.
                _viewModel = value;
                if (_viewModel != null)
                    bindView();
            }
        }

        private void bindView()
        {
            DataBinder.SetBinding(_importSelectionPage, nameof(_importSelectionPage.FileName), _viewModel, nameof(_viewModel.FileName), BindingType.OneWay);
            DataBinder.SetBinding(_progressPage, nameof(_progressPage.FileName), _viewModel, nameof(_viewModel.FileName), BindingType.OneWay);
            DataBinder.SetBinding(_progressPage, nameof(_progressPage.Progress), _viewModel, nameof(_viewModel.Progress), BindingType.OneWay);
            DataBinder.SetBinding(_progressPage, nameof(_progressPage.Status), _viewModel, nameof(_viewModel.Status), BindingType.OneWay);

            DataBinder.SetBinding(_completionPage, nameof(_completionPage.FileName), _viewModel, nameof(_viewModel.FileName), BindingType.OneWay);
            // The completion fields come from the CompletionInfo object the view model holds when
            // binding runs, not from the view model itself.
            DataBinder.SetBinding(_completionPage, nameof(_completionPage.CompletionKind), _viewModel.CompletionInfo, nameof(_viewModel.CompletionInfo.CompletionKind), BindingType.OneWay);
            DataBinder.SetBinding(_completionPage, nameof(_completionPage.Message), _viewModel.CompletionInfo, nameof(_viewModel.CompletionInfo.Message), BindingType.OneWay);
            // The description is derived from the kind, for example Success shows the import
            // success text; any kind other than Error and Success shows the warning text.
            DataBinder.SetBinding(_completionPage, nameof(_completionPage.Description), _viewModel.CompletionInfo, nameof(_viewModel.CompletionInfo.CompletionKind), BindingType.OneWay,
                x =>
                {
                    switch ((CompletionKind)x)
                    {
                        case CompletionKind.Error: return ImportExportLocals.ImportProcessError;
                        case CompletionKind.Success: return ImportExportLocals.ImportProcessSuccess;
                        default: return ImportExportLocals.ImportProcessWarning;
                    }
                });
            DataBinder.SetBinding(_completionPage, nameof(_completionPage.ShowReportVisible), _viewModel, nameof(_viewModel.ShowReportVisible), BindingType.OneWay);
            DataBinder.SetBinding(_completionPage, nameof(_completionPage.ShowLogVisible), _viewModel, nameof(_viewModel.ShowLogVisible), BindingType.OneWay);

            // Page changes come only from the view model through these three events, so it
            // controls the order of the steps.
            _viewModel.NextPage += (s, e) => wizardControl1.NextPage();
            _viewModel.PreviousPage += (s, e) => wizardControl1.PreviousPage();
            _viewModel.ClosePage += (s, e) => wizardControl1.ClosePage();

            _sourceSelectionPage.ComputerClick += (s, e) => _viewModel.OpenFile();
            _sourceSelectionPage.CloudClick += (s, e) => _viewModel.DownloadFile();
            _importSelectionPage.ChangeFilenameClick += (s, e) => _viewModel.ChangeFilename();
            // ConfigureAwait(true) brings the handler back to the UI thread after the import,
            // where the wizard's controls live.
            _importSelectionPage.ImportAllClick += async (s, e) => await _viewModel.ImportAll().ConfigureAwait(true);
            _importSelectionPage.FilterPagesClick += async (s, e) => await _viewModel.FilterPages().ConfigureAwait(true);
            _progressPage.StopClick += (s, e) => _viewModel.CancelImport();
            // The log shown is the file named by SettingsManager.LogFileName.
            _completionPage.ShowLogClick += (s, e) => _viewModel.ShowLog(SettingsManager.LogFileName);
            _completionPage.ShowReportClick += (s, e) => _viewModel.ShowReport();
        }

        private void InitializeComponent()
        {
            wizardControl1 = new WizardControl();
            SuspendLayout();
            wizardControl1.Dock = DockStyle.Fill;
            wizardControl1.Name = "wizardControl1";
            wizardControl1.PageIndex = -1;
            wizardControl1.CloseEnabled = true;
            wizardControl1.Title = "Import settings";
            wizardControl1.CloseClick += (s, e) => ParentForm?.Close();
            Controls.Add(wizardControl1);
            Name = "ImportSettingsWizard";
            Size = new System.Drawing.Size(640, 480);
            ResumeLayout(false);
        }

        /// <summary>
        /// The chosen file, with the choice to import every page or only those picked in the filter.
        /// </summary>
        private class ImportSelectionPage : WizardPage
        {
            private readonly Label _lblFileName = new Label { Dock = DockStyle.Top, AutoEllipsis = true };
            private readonly FlowLayoutPanel _commands = new FlowLayoutPanel { Dock = DockStyle.Fill };
            private readonly Button _btnChange = new Button { Text = "...", AutoSize = true };
            private readonly Button _btnImportAll = new Button { Text = "Import all", AutoSize = true };
            private readonly Button _btnFilter = new Button { Text = "Filter pages", AutoSize = true };

            public ImportSelectionPage()
            {
                _commands.Controls.AddRange(new Control[] { _btnChange, _btnImportAll, _btnFilter });
                // The label, last in the collection, is docked to the top first; the command panel
                // then fills the space under it.
                Controls.AddRange(new Control[] { _commands, _lblFileName });
                // Each button only raises this page's event; the wizard forwards the events to the
                // view model, which does the work.
                _btnChange.Click += (s, e) => ChangeFilenameClick?.Invoke(this, EventArgs.Empty);
                _btnImportAll.Click += (s, e) => ImportAllClick?.Invoke(this, EventArgs.Empty);
                _btnFilter.Click += (s, e) => FilterPagesClick?.Invoke(this, EventArgs.Empty);
            }

            public event EventHandler ChangeFilenameClick;
            public event EventHandler ImportAllClick;
            public event EventHandler FilterPagesClick;

            public string FileName
            {
                get { return _lblFileName.Text; }
                set { _lblFileName.Text = value; }
            }
        }
    }
}
