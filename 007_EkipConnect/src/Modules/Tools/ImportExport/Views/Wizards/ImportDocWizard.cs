/*
 * Hosts a four-page wizard for importing a document file: choose a source, choose a device and
 * file name, watch progress, then see the outcome. Assigning ViewModel binds view-model properties
 * onto the pages and routes page events into view-model calls. Navigation is driven both by the
 * view model's NextPage, PreviousPage and ClosePage events and by the import handler, which moves
 * forward itself. The completion page's OK and the wizard's close button both close the parent
 * form.
 */
using System;
using System.Windows.Forms;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Serialization;

namespace EkipConnect.Modules.Tools.ImportExport.Views.Wizards
{
    public partial class ImportDocWizard : UserControl
    {
        private readonly SourceSelectionPage _sourceSelectionPage = new SourceSelectionPage();
        private readonly ImportDocFilterPage _filterPage = new ImportDocFilterPage();
        private readonly ProgressPage _progressPage = new ProgressPage{ Description = ImportExportLocals.ImportingDocSettings };
        private readonly CompletionPage _completionPage = new CompletionPage();

        private ImportDocViewModel _viewModel;

        public ImportDocWizard()
        {
            // InitializeComponent must come first because it creates wizardControl1, which the
            // later steps use. Pages must be added before the index is set to 0.
            InitializeComponent();
            initPages();
            initSelectedPage();
            initHandlers();
        }

        public ImportDocViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                // Each assignment triggers binding; a null value leaves the pages unbound.
                onSetViewModel();
            }
        }

        protected void initPages()
        {
            wizardControl1.Pages.AddRange(new WizardPage[]
            {
                _sourceSelectionPage, 
                _filterPage, 
                _progressPage, 
                _completionPage,
            });
        }

        private void initSelectedPage()
        {
            wizardControl1.PageIndex = 0;
        }

        private void initHandlers()
        {
            _completionPage.OkClick += (s, e) => ParentForm?.Close();
        }

        protected void onSetViewModel()
        {
            if (_viewModel == null)
                return;

            bindView();
        }

        private void bindView()
        {
            DataBinder.SetBinding(_filterPage, nameof(_filterPage.FileName), _viewModel, nameof(_viewModel.FileName));
            _filterPage.SetDeviceInfoCollection(_viewModel.DeviceInfoCollection);
            // The page is handed the collection again on every list change, so it reflects added
            // or removed devices.
            _viewModel.DeviceInfoCollection.ListChanged += (s, e) => _filterPage.SetDeviceInfoCollection(_viewModel.DeviceInfoCollection);
            // Two-way, so a device picked on the page flows back into SelectedDeviceIndex.
            DataBinder.SetBinding(_filterPage, nameof(_filterPage.SelectedDeviceIndex), _viewModel, nameof(_viewModel.SelectedDeviceIndex), BindingType.TwoWay);
            DataBinder.SetBinding(_filterPage, nameof(_filterPage.ProtectionCollectionDescription), _viewModel, nameof(_viewModel.ProtectionCollectionDescription));

            DataBinder.SetBinding(_progressPage, nameof(_progressPage.FileName), _viewModel, nameof(_viewModel.FileName));
            DataBinder.SetBinding(_progressPage, nameof(_progressPage.Progress), _viewModel, nameof(_viewModel.Progress));
            DataBinder.SetBinding(_progressPage, nameof(_progressPage.Status), _viewModel, nameof(_viewModel.Status));

            DataBinder.SetBinding(_completionPage, nameof(_completionPage.FileName), _viewModel, nameof(_viewModel.FileName));
            DataBinder.SetBinding(_completionPage, nameof(_completionPage.CompletionKind), _viewModel.CompletionInfo, nameof(_viewModel.CompletionInfo.CompletionKind));
            DataBinder.SetBinding(_completionPage, nameof(_completionPage.Message), _viewModel.CompletionInfo, nameof(_viewModel.CompletionInfo.Message));
            // The description text is derived from CompletionKind through a converter: Error gives
            // the error text, Success gives the success text, and any other kind, such as Stopped,
            // gives the warning text.
            DataBinder.SetBinding(_completionPage, nameof(_completionPage.Description), _viewModel.CompletionInfo, nameof(_viewModel.CompletionInfo.CompletionKind), BindingType.OneWay,
                delegate (object x)
                {
                    switch((CompletionKind)x)
                    {
                        case CompletionKind.Error: return ImportExportLocals.ImportProcessError;
                        case CompletionKind.Success: return ImportExportLocals.ImportProcessSuccess;
                        default: return ImportExportLocals.ImportProcessWarning;
                    }
                });
            DataBinder.SetBinding(_completionPage, nameof(_completionPage.ShowReportVisible), _viewModel, nameof(_viewModel.ShowReportVisible));
            DataBinder.SetBinding(_completionPage, nameof(_completionPage.ShowLogVisible), _viewModel, nameof(_viewModel.ShowLogVisible));

            // The view model moves the wizard by raising these events rather than touching the
            // control.
            _viewModel.NextPage += (s, e) => wizardControl1.NextPage();
            _viewModel.PreviousPage += (s, e) => wizardControl1.PreviousPage();
            _viewModel.ClosePage += (s, e) => wizardControl1.ClosePage();

            _sourceSelectionPage.ComputerClick += (s, e) => _viewModel.OpenFile();
            _sourceSelectionPage.CloudClick += async (s, e) => await _viewModel.DownloadFile().ConfigureAwait(true);
            _filterPage.ChangeFilenameClick += (s, e) => _viewModel.ChangeFilename();
            _filterPage.ImportClick += async (s, e) =>
            {
                // Moving to the progress page before awaiting lets the user see progress and press
                // stop while the import runs.
                wizardControl1.NextPage();

                // ConfigureAwait(true) resumes on the UI context, so the wizard can be navigated
                // afterwards.
                await _viewModel.Import().ConfigureAwait(true);

                // After a stop the wizard stays on the progress page; any other outcome advances
                // to the completion page.
                if (_viewModel.CompletionInfo.CompletionKind != CompletionKind.Stopped)
                    wizardControl1.NextPage();
            };
            _progressPage.StopClick += (s, e) => _viewModel.CancelImport();
            _completionPage.ShowLogClick += (s, e) => _viewModel.ShowLog(DocManager.LogFileName);
            _completionPage.ShowReportClick += (s, e) => _viewModel.ShowReport();
        }

        private void wizardControl1_CloseClick(object sender, EventArgs e)
        {
            ParentForm?.Close();
        }
    }
}
