/*
 * Drives the open-project wizard through four pages named by string tags: source selection,
 * project selection, download and completion. Each Next call advances one page from the current
 * tag, and every real tag change is raised through CurrentPageTagChanged so the view can switch
 * pages. Nothing in this class adds to ProjectList; it is left to handlers of
 * ProjectCollectionChanged. The download step only animates Progress and blocks closing the wizard
 * while it runs.
 */
using EkipConnect.Models.CustomLogic;
using EkipConnect.Modules.Tools.ImportExport;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class OpenViewModel : SystemWizardViewModel
    {
        public const string SOURCE_SELECTION_TAG = "SourceSelection";
        public const string SYSTEM_PROJECT_SELECTION_TAG = "ProjectSelection";
        public const string SYSTEM_PROJECT_DOWNLOAD_TAG = "SystemProjectDownload";
        public const string DOWNLOAD_COMPLETE_TAG = "SystemProjectDownloadComplete";
        private readonly SystemProject _systemProject;
        private int _progress;
        private string _currentPageTag;
        /// <summary>
        /// Public delegate field; DownloadProjectList raises it so its handlers can load the
        /// project list.
        /// </summary>
        public EventHandler ProjectCollectionChanged;
        private readonly CompletionInfo _completionInfo = new CompletionInfo();
        private bool _closeWizardEnabled = true;
        public ProjectsInfoCollectionViewModel ProjectList { get; } = new ProjectsInfoCollectionViewModel();

        public OpenViewModel(SystemProject systemProject)
        {
            // Set before any handler can subscribe, so the first page tag is not announced to
            // anyone.
            CurrentPageTag = SOURCE_SELECTION_TAG;
            _systemProject = systemProject;
        }
        public override string Title => "OPEN PROJECT";
        public SystemProject SystemProject => _systemProject;
        public event EventHandler<string> CurrentPageTagChanged;

        public CompletionInfo CompletionInfo => _completionInfo;
        public int Progress
        {
            get => _progress;
            set => SetProperty(ref _progress, value);
        }
        public string SelectedProjectName { get; set; }
        public bool CloseWizardEnabled
        {
            get => _closeWizardEnabled;
            set => SetProperty(ref _closeWizardEnabled, value);
        }

        public string CurrentPageTag
        {
            get => _currentPageTag;
            set
            {
                // Assigning the same tag again raises nothing, so listeners see only real page
                // changes.
                if (_currentPageTag != value)
                {
                    _currentPageTag = value;
                    currentPageTagChanged();
                }
            }
        }
        private void currentPageTagChanged()
        {
            CurrentPageTagChanged?.Invoke(this, _currentPageTag);
        }
        public async Task Next()
        {
            switch (CurrentPageTag)
            {
                case SOURCE_SELECTION_TAG:
                    await DownloadProjectList();
                    // The tag changes only after the list request has been raised, so the
                    // selection page appears with whatever the handlers loaded.
                    CurrentPageTag = SYSTEM_PROJECT_SELECTION_TAG;
                    break;
                case SYSTEM_PROJECT_SELECTION_TAG:
                    // The tag moves to the download page before the download starts.
                    // DownloadProject ends by calling Next, which finds this tag and moves on to
                    // the completion page.
                    CurrentPageTag = SYSTEM_PROJECT_DOWNLOAD_TAG;
                    await DownloadProject(SelectedProjectName);
                    break;
                case SYSTEM_PROJECT_DOWNLOAD_TAG:
                    CurrentPageTag = DOWNLOAD_COMPLETE_TAG;
                    break;
                case DOWNLOAD_COMPLETE_TAG:
                    break;
                default:
                    break;
            }
        }
        public async Task DownloadProjectList()
        {
            ProjectCollectionChanged?.Invoke(this, EventArgs.Empty);
        }
        public async Task DownloadProject(string projectName)
        {
            CloseWizardEnabled = false;
            // Each delay resumes on the captured context, so Progress and CloseWizardEnabled
            // change on the calling context. Progress goes to 50 and then 100 over roughly one and
            // a half seconds.
            await Task.Delay(500).ConfigureAwait(true);
            Progress = 50;
            await Task.Delay(500).ConfigureAwait(true);
            Progress = 100;
            await Task.Delay(500).ConfigureAwait(true);
            CloseWizardEnabled = true;
            // Runs while the tag is the download tag, so this moves the wizard to the completion
            // page.
            Next();
        }
    }
    /// <summary>
    /// One project entry for list display, with its position, name and date.
    /// </summary>
    public class ProjectInfoViewModel : ViewModelBase
    {
        private string _projectName;
        public int Index { get; set; }
        public string ProjectName
        {
            get => _projectName;
            set => SetProperty(ref _projectName, value);
        }
        public DateTime ProjectDate { get; set; }
    }
    public class ProjectsInfoCollectionViewModel : BindingList<ProjectInfoViewModel>
    {
    }
}
