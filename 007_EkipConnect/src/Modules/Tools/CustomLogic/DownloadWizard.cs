/*
 * Wires three wizard pages to a DownloadViewModel: the selection page mirrors the logic and
 * settings choices and passes Next, Difference and check changes to the view model, the progress
 * page shows caption, status and progress through one-way bindings and passes Stop, and the
 * completion page shows the outcome. Page switches come from the view model: each page carries a
 * tag constant, and CurrentPageTagChanged selects the page whose tag matches. Closing the wizard
 * or confirming completion closes the hosting form.
 */
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// Download flow of a project from the device: choose logic and settings, follow the
    /// download, then read the result. The pages follow the view model's CurrentPageTag, as in
    /// the upload wizard.
    /// </summary>
    public class DownloadWizard : CustomLogicWizard
    {
        private DownloadViewModel _viewModel;

        private readonly UploadSelectionPage _selectionPage = new UploadSelectionPage();
        private readonly ProgressPage _progressPage = new ProgressPage();
        private readonly CompletionPage _completionPage = new CompletionPage();

        public DownloadWizard()
        {
            wizardControl1.Pages.AddRange(new WizardPage[] { _selectionPage, _progressPage, _completionPage });
            // These tags must equal the strings the view model reports as CurrentPageTag, since
            // setPage finds pages by them.
            _selectionPage.Tag = DownloadViewModel.SELECTION_TAG;
            _progressPage.Tag = DownloadViewModel.DOWNLOAD_PROGRESS_TAG;
            _completionPage.Tag = DownloadViewModel.COMPLETION_TAG;
            _selectionPage.Description = "Select what to download from device";
            wizardControl1.PageIndex = 0;

            wizardControl1.CloseClick += (s, e) => ParentForm?.Close();
            _completionPage.OkClick += (s, e) => ParentForm?.Close();
        }

        public DownloadViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                // Setting the same instance again does nothing; null only clears the field, as
                // onSetViewModel returns early.
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private void onSetViewModel()
        {
            if (_viewModel == null)
                return;

            // The selection page gets the current choices once here; afterwards only its change
            // events copy choices back, with no binding from the view model.
            _selectionPage.LogicSelectionContent = _viewModel.LogicSelectionInfo.Description;
            _selectionPage.LogicSelected = _viewModel.LogicSelectionInfo.Selected;
            _selectionPage.SettingsSelectionContent = _viewModel.SettingsSelectionInfo.Description;
            _selectionPage.SettingsSelected = _viewModel.SettingsSelectionInfo.Selected;

            wizardControl1.Title = _viewModel.Title;
            DataBinder.SetBinding(wizardControl1, "CloseEnabled", _viewModel, "CloseWizardEnabled", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(_selectionPage, "NextEnabled", _viewModel, "NextEnabled", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            // ConfigureAwait(true) continues on the captured UI context after Next completes.
            _selectionPage.NextClick += async (s, e) => { await _viewModel.Next().ConfigureAwait(true); };
            _selectionPage.LogicSelectedChanged += (s, e) => _viewModel.LogicSelectionInfo.Selected = _selectionPage.LogicSelected;
            _selectionPage.SettingsSelectedChanged += (s, e) => _viewModel.SettingsSelectionInfo.Selected = _selectionPage.SettingsSelected;
            _selectionPage.DifferenceClick += (s, e) => _viewModel.ShowDifference();

            DataBinder.SetBinding(_progressPage, "ProgressCaption", _viewModel, "ProgressCaption", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_progressPage, "ProgressStatus", _viewModel, "ProgressStatus", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_progressPage, "Progress", _viewModel, "Progress", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            _progressPage.StopClick += (s, e) => _viewModel.CancelDownload();

            // Both bindings use the CompletionInfo object read at this moment.
            DataBinder.SetBinding(_completionPage, "CompletionKind", _viewModel.CompletionInfo, "CompletionKind", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_completionPage, "Message", _viewModel.CompletionInfo, "Message", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            _viewModel.CurrentPageTagChanged += (s, e) => setPage(e.NewTag);
            // Shows the view model's current page at once, since the subscription above only
            // reports later changes.
            setPage(_viewModel.CurrentPageTag);
        }

        /// <summary>
        /// First throws InvalidOperationException when no page has the tag; IndexOf then gives that
        /// page's position, for example 1 for the progress page.
        /// </summary>
        private void setPage(string pageTag) => wizardControl1.PageIndex = wizardControl1.Pages.IndexOf(wizardControl1.Pages.First(x => (string)x.Tag == pageTag));

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                _selectionPage.Dispose();
                _progressPage.Dispose();
                _completionPage.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
