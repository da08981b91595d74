/*
 * Runs a firmware update for modules as a five-page wizard inside a WizardControl, with every page
 * bound to a ModuleUpdateViewModel. Pages are added and the file selection page is shown in the
 * constructor, but bindings and page event handlers are wired only once a non-null ViewModel is
 * assigned, so it must be set before the user interacts. Control then moves from file selection to
 * module selection (or straight to progress), through the awaited update, then to restore settings
 * or directly to completion depending on the result. The page's buttons call view model methods
 * and move the wizard forward or back.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Serialization;

namespace EkipConnect.Modules.Tools.Firmware
{
    public partial class ModuleUpdateWizard : UserControl
    {
        /// <summary>
        /// Null until the ViewModel setter runs; every handler wired in bindView reads it.
        /// </summary>
        private ModuleUpdateViewModel _viewModel;

        /// <summary>
        /// Indexes into wizardControl1.Pages, and they only hold because of the order in which
        /// initPages adds the pages.
        /// </summary>
        private const int FILE_SELECTION_PAGEINDEX = 0;
        private const int MODULE_SELECTION_PAGEINDEX = 1;
        private const int PROGRESS_PAGEINDEX = 2;
        private const int COMPLETION_PAGEINDEX = 3;

        /// <summary>
        /// Created eagerly so the constructor can add them and bindView can bind them without null
        /// checks.
        /// </summary>
        private FileSelectionPage _fileSelectionPage = new FileSelectionPage();
        private ModuleSelectionPage _moduleSelectionPage = new ModuleSelectionPage();
        private ProgressPage _progressPage = new ProgressPage();
        private RestoreSettingsPage _restoreSettingsPage = new RestoreSettingsPage();
        private ModuleCompletionPage _completionPage = new ModuleCompletionPage();

        public ModuleUpdateWizard()
        {
            InitializeComponent();

            initPages();
            initSelectedPage();
        }

        public ModuleUpdateViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }
            set
            {
                // Each assignment reruns onSetViewModel.
                _viewModel = value;
                onSetViewModel();
            }
        }

        private void initPages()
        {
            // This order fixes the page indexes: file 0, module 1, progress 2, restore 3,
            // completion 4, and NextPage, PreviousPage and LastPage follow it.
            wizardControl1.Pages.AddRange(new WizardPage[] { _fileSelectionPage, _moduleSelectionPage, _progressPage, _restoreSettingsPage, _completionPage });
        }

        private void initSelectedPage()
        {
            wizardControl1.LoadPage(FILE_SELECTION_PAGEINDEX, -1);
        }

        private void onSetViewModel()
        {
            // Assigning null returns early and leaves any earlier bindings and handlers in place.
            if (_viewModel == null)
                return;

            // initView runs first so the selection mode and module collection are set before
            // bindings and handlers start reacting.
            initView();
            bindView();
        }

        private void initView()
        {
            // Recover mode allows a single module to be chosen, and a normal update allows
            // several.
            _moduleSelectionPage.ModuleSelectionType = _viewModel.IsRecover ? ModuleSelectionType.SelectOne : ModuleSelectionType.SelectMany;
            _moduleSelectionPage.ModuleInfoCollection = _viewModel.ModuleUpdaterCollection;
        }

        private void bindView()
        {
            // OneWay pushes view model changes to the control; TwoWay also writes control edits
            // back as soon as the property changes.
            DataBinder.SetBinding(wizardControl1, "Title", _viewModel, "Title", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(_fileSelectionPage, "FileName", _viewModel, "FileName", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_fileSelectionPage, "AdditionalFileName", _viewModel, "AdditionalFileName", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // The module page shows the file names read-only but edits ModuleName and SkipParams.
            DataBinder.SetBinding(_moduleSelectionPage, "FileName", _viewModel, "FileName", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_moduleSelectionPage, "AdditionalFileName", _viewModel, "AdditionalFileName", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_moduleSelectionPage, "ModuleName", _viewModel, "ModuleName", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_moduleSelectionPage, "AllowSkipParams", _viewModel, "AllowSkipParams", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_moduleSelectionPage, "SkipParams", _viewModel, "SkipParams", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // Bound to the Progress object held by the view model at this moment, not to the view
            // model itself.
            DataBinder.SetBinding(_progressPage, "Title", _viewModel.Progress, "Title", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_progressPage, "Progress", _viewModel.Progress, "Progress", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_progressPage, "Text", _viewModel.Progress, "Text", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_progressPage, "Waiting", _viewModel.Progress, "Waiting", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            // The page's ShowStopButton follows the progress object's AllowStop.
            DataBinder.SetBinding(_progressPage, "ShowStopButton", _viewModel.Progress, "AllowStop", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // The compare list is assigned once as a collection rather than bound.
            _restoreSettingsPage.CompareInfoCollection = _viewModel.CompareInfoCollection;
            DataBinder.SetBinding(_restoreSettingsPage, "Progress", _viewModel.RestoreProgress, "Progress", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // The converter maps the completion kind to a localized text, and any kind other than
            // Error or Success shows the warning text.
            DataBinder.SetBinding(_completionPage, "Description", _viewModel.CompletionInfo, "CompletionKind", BindingType.OneWay, x =>
             {
                 switch ((CompletionKind)x)
                 {
                     case CompletionKind.Error: return FirmwareUpdateLocals.FwUpError;
                     case CompletionKind.Success: return FirmwareUpdateLocals.FwUpSuccess;
                     default: return FirmwareUpdateLocals.FwUpWarning;
                 }
             }, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_completionPage, "FileName", _viewModel, "FileName", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_completionPage, "CompletionKind", _viewModel.CompletionInfo, "CompletionKind", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_completionPage, "Message", _viewModel.CompletionInfo, "Message", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_completionPage, "ShowLogVisible", _viewModel.CompletionInfo, "ShowLogVisible", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_completionPage, "ShowWarningsVisible", _viewModel.CompletionInfo, "ShowWarningsVisible", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            // The time sync option is shown only when the update ended in Success.
            DataBinder.SetBinding(_completionPage, "SyncTimeVisible", _viewModel.CompletionInfo, "CompletionKind", BindingType.OneWay, x => (CompletionKind)x == CompletionKind.Success, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_completionPage, "SyncTime", _viewModel, "SyncTime", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            _viewModel.ModuleInfoCollectionChanged += (s, e) =>
              {
                  _moduleSelectionPage.RefreshData();
              };

            // When module selection is skipped, the wizard jumps straight to the progress page and
            // runs the update; otherwise it moves to module selection and then loads module info
            // while that page is shown.
            _fileSelectionPage.FileSelected += async (s, e) =>
            {
                if (_viewModel.SkipModuleSelection)
                {
                    wizardControl1.PageIndex = PROGRESS_PAGEINDEX;
                    await _viewModel.Update();
                    // An error, or a compare list with no Changed entry, goes straight to the
                    // completion page and skips restore; for example three entries all Unchanged
                    // lead to LastPage, while one Changed entry leads to the restore page.
                    if (_viewModel.CompletionInfo.CompletionKind == CompletionKind.Error || !_viewModel.CompareInfoCollection.Any(x => x.Compare == CompareType.Changed))
                    {
                        wizardControl1.LastPage();
                    }
                    else
                    {
                        wizardControl1.NextPage();
                    }
                }
                else
                {
                    wizardControl1.NextPage();

                    // ConfigureAwait(true) resumes on the UI thread, which later page changes and
                    // bound controls need.
                    await _viewModel.RefreshInfo().ConfigureAwait(true);
                }
            };

            _moduleSelectionPage.ChangeFileClick += (s, e) =>
            {
                // Goes back from module selection to file selection.
                wizardControl1.PreviousPage();
            };

            _moduleSelectionPage.UpdateClick += async (s, e) =>
              {
                  // If the preconditions fail, the wizard stays on the module selection page.
                  if (_viewModel.CheckPreconditions())
                  {
                      // Moves to the progress page before awaiting so progress is visible while
                      // the update runs.
                      wizardControl1.NextPage();
                      await _viewModel.Update().ConfigureAwait(true);
                      // Same branching as the skip path: error or nothing Changed goes to
                      // completion, otherwise to restore settings.
                      if (_viewModel.CompletionInfo.CompletionKind == CompletionKind.Error || !_viewModel.CompareInfoCollection.Any(x => x.Compare == CompareType.Changed))
                      {
                          wizardControl1.LastPage();
                      }
                      else
                      {
                          wizardControl1.NextPage();
                      }
                  }
              };

            _restoreSettingsPage.NextClick += async (s, e) =>
              {
                  // The restore is awaited fully before the wizard advances to completion.
                  await _viewModel.Restore().ConfigureAwait(true);
                  wizardControl1.NextPage();
              };

            _progressPage.StopClick += (s, e) =>
            {
                // Only passes the request to the view model; the page change happens in the
                // handler that is awaiting Update.
                _viewModel.Stop();
            };

            _completionPage.OkClick += (s, e) =>
                {
                    // Called on every OK before closing; the SyncTime choice reaches the view
                    // model through the two-way binding.
                    _viewModel.SynchronizeTime();
                    close();
                };

            _completionPage.ShowLogClick += (s, e) =>
                {
                    _viewModel.ShowLog();
                };

            _completionPage.ShowWarningsClick += (s, e) =>
                {
                    _viewModel.ShowWarnings();
                };
        }

        private void close()
        {
            // If the control is not hosted in a form, nothing happens.
            ParentForm?.Close();
        }

        /// <summary>
        /// Wired by the designer to the wizard's own close button, and it closes the host form the
        /// same way OK does.
        /// </summary>
        private void wizardControl1_CloseClick(object sender, EventArgs e)
        {
            close();
        }
    }
}
