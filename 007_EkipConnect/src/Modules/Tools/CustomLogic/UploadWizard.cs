/*
 * A WinForms wizard runs an upload through five pages (selection, messages, BOM verification,
 * progress and completion) and reflects the state of an UploadViewModel. The constructor adds the
 * pages to wizardControl1 and hooks up closing. Assigning a view model fills the selection page,
 * binds page properties one-way to view-model properties, and routes page buttons to the view
 * model's Next, ShowDifference and CancelUpload. The view model drives navigation by raising
 * CurrentPageTagChanged with a tag string, which setPage matches against each page's Tag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class UploadWizard : CustomLogicWizard
    {
        private UploadViewModel _viewModel;
        /// <summary>
        /// Set once the page event handlers are attached, so that assigning another view model adds
        /// no duplicate click handlers. The handlers read the _viewModel field when they run, so
        /// they reach whichever view model is current.
        /// </summary>
        private bool _pageHandlersAttached;

        private readonly UploadSelectionPage _selectionPage = new UploadSelectionPage();
        private readonly MessagesPage _messagePage = new MessagesPage();
        private readonly BomVerifierPage _bomVerifierPage = new BomVerifierPage();
        private readonly ProgressPage _progressPage = new ProgressPage();
        private readonly CompletionPage _completionPage = new CompletionPage();

        public UploadWizard()
        {
            initPages();
            initEventHandlers();
        }

        public UploadViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                // Reassigning the same instance does nothing, so its bindings and subscriptions
                // are not repeated.
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private void initPages()
        {
            wizardControl1.Pages.AddRange(new WizardPage[] { _selectionPage, _messagePage, _bomVerifierPage, _progressPage, _completionPage });

            // These tags are the strings setPage looks up, so they must match the tags the view
            // model sends in CurrentPageTagChanged.
            _selectionPage.Tag = "Selection";
            _messagePage.Tag = "Messages";
            _bomVerifierPage.Tag = "BomVerification";
            _progressPage.Tag = "Upload";
            _completionPage.Tag = "Completion";

            _selectionPage.Description = "Select what to upload to device";

            // Opens on the selection page, index 0 in the order added above.
            wizardControl1.PageIndex = 0;
        }

        private void initEventHandlers()
        {
            wizardControl1.CloseClick += (s, e) => ParentForm?.Close();
            _completionPage.OkClick += (s, e) => ParentForm?.Close();
        }

        private void onSetViewModel()
        {
            // A null view model skips setup, so the pages keep their last values and bindings.
            if (_viewModel == null)
                return;

            initView();
            bindView();
        }

        private void initView()
        {
            // A one-time copy rather than a binding. User changes flow back through the
            // LogicSelectedChanged and SettingsSelectedChanged handlers attached in bindView.
            _selectionPage.LogicSelectionContent = _viewModel.LogicSelectionInfo.Description;
            _selectionPage.LogicSelected = _viewModel.LogicSelectionInfo.Selected;
            _selectionPage.SettingsSelectionContent = _viewModel.SettingsSelectionInfo.Description;
            _selectionPage.SettingsSelected = _viewModel.SettingsSelectionInfo.Selected;
        }

        private void bindView()
        {
            wizardControl1.Title = ViewModel.Title;
            DataBinder.SetBinding(wizardControl1, "CloseEnabled", _viewModel, "CloseWizardEnabled", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // Selection page
            DataBinder.SetBinding(_selectionPage, "NextEnabled", _viewModel, "NextEnabled", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            // The handlers in these guarded blocks are attached only on the first bindView call.
            // The bindings and DataSource assignments outside the blocks run for every new view
            // model.
            if (!_pageHandlersAttached)
            {
                _selectionPage.NextClick += async (s, e) => { await _viewModel.Next().ConfigureAwait(true); };
                _selectionPage.LogicSelectedChanged += (s, e) => _viewModel.LogicSelectionInfo.Selected = _selectionPage.LogicSelected;
                _selectionPage.SettingsSelectedChanged += (s, e) => _viewModel.SettingsSelectionInfo.Selected = _selectionPage.SettingsSelected;
                _selectionPage.DifferenceClick += (s, e) => _viewModel.ShowDifference();
            }

            // Messages page
            DataBinder.SetBinding(_messagePage, "NextEnabled", _viewModel, "NextEnabled", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            if (!_pageHandlersAttached)
                _messagePage.NextClick += async (s, e) => { await _viewModel.Next().ConfigureAwait(true); };
            _messagePage.DataSource = ViewModel.Messages;

            // BOM Verification page
            _bomVerifierPage.DataSource = ViewModel.ResourceRows;
            if (!_pageHandlersAttached)
                _bomVerifierPage.UploadClik += async (s, e) => { await _viewModel.Next().ConfigureAwait(true); };
            DataBinder.SetBinding(_bomVerifierPage, "UploadEnabled", _viewModel, "UploadEnabled", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // Progress page
            DataBinder.SetBinding(_progressPage, "ProgressCaption", _viewModel, "ProgressCaption", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_progressPage, "ProgressStatus", _viewModel, "ProgressStatus", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_progressPage, "Progress", _viewModel, "Progress", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            if (!_pageHandlersAttached)
                _progressPage.StopClick += (s, e) => _viewModel.CancelUpload();
            // Set after the last guarded block, so every block sees false on the first call.
            _pageHandlersAttached = true;

            // Completion page
            DataBinder.SetBinding(_completionPage, "CompletionKind", _viewModel.CompletionInfo, "CompletionKind", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_completionPage, "Message", _viewModel.CompletionInfo, "Message", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // Commands
            _viewModel.CurrentPageTagChanged += (s, e) => { setPage(e.NewTag); };
            _viewModel.CloseWizard += (s, e) => ParentForm?.Close();
        }

        /// <summary>
        /// For example, tag "Upload" finds the progress page at index 3. If no page has the tag,
        /// First throws InvalidOperationException.
        /// </summary>
        private void setPage(string pageTag) => wizardControl1.PageIndex = wizardControl1.Pages.IndexOf(wizardControl1.Pages.First(x => (string)x.Tag == pageTag));

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The five pages are fields rather than designer components, so they are disposed
                // explicitly here.
                components?.Dispose();
                _selectionPage.Dispose();
                _messagePage.Dispose();
                _bomVerifierPage.Dispose();
                _progressPage.Dispose();
                _completionPage.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
