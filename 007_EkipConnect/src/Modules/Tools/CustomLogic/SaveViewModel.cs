/*
 * Drives the save-project wizard through destination, name, upload and completion pages keyed by
 * string tags, one step per Next call. The name page checks the chosen name against ProjectList
 * and asks before overwriting an existing entry. Saving renames the system project, animates
 * Progress to 100 and then calls Next itself, which moves the wizard from the upload page to the
 * completion page.
 */
using EkipConnect.Models.CustomLogic;
using EkipConnect.Services.Message;
using EkipConnect.Modules.Tools.ImportExport;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class SaveViewModel : SystemWizardViewModel
    {
        public const string DESTINATION_SELECTION_TAG = "DestinationSelection";
        public const string SYSTEM_PROJECT_NAME_SELECTION_TAG = "SystemProjectName";
        public const string SYSTEM_PROJECT_UPLOAD_TAG = "SystemProjectUpload";
        public const string UPLOAD_COMPLETE_TAG = "SystemProjectUploadComplete";
        private int _progress;
        private string _currentPageTag;
        private string _projectName;
        /// <summary>
        /// Public delegate field; nothing in this class fills ProjectList, so the list checked by
        /// checkProjectName holds whatever handlers of this field put there.
        /// </summary>
        public EventHandler ProjectCollectionChanged;
        private readonly CompletionInfo _completionInfo = new CompletionInfo();
        public ProjectsInfoCollectionViewModel ProjectList { get; } = new ProjectsInfoCollectionViewModel();

        public SaveViewModel(SystemProject systemProject)
        {
            CurrentPageTag = DESTINATION_SELECTION_TAG;
            SystemProject = systemProject;
        }
        public override string Title => "SAVE PROJECT";
        public SystemProject SystemProject { get; set; }
        public event EventHandler<string> CurrentPageTagChanged;

        public CompletionInfo CompletionInfo => _completionInfo;
        public int Progress
        {
            get => _progress;
            set => SetProperty(ref _progress, value);
        }

        public string ProjectName { get => _projectName; set => SetProperty(ref _projectName, value); }

        public string CurrentPageTag
        {
            get => _currentPageTag;
            set
            {
                if (_currentPageTag != value)
                {
                    _currentPageTag = value;
                    currentPageTagChanged();
                }
            }
        }
        /// <summary>
        /// Returns true when the name is new or the user confirms the overwrite. A cancel returns
        /// false, and Next then leaves the wizard on the name page. Matching uses exact,
        /// case-sensitive string equality, so "Pump" and "pump" count as different projects.
        /// </summary>
        private bool checkProjectName(string projectName)
        {
            bool exists = ProjectList.Any(x => x.ProjectName == projectName);
            if(exists)
            {
                if(MessageService.ShowOkCancel("Do you want to overwrite the existing project?", ConfirmationBoxImageType.Question) == DialogResult.OK)
                {
                    return true;
                }
                return false;
            }
            return true;
        }
        private void currentPageTagChanged()
        {
            CurrentPageTagChanged?.Invoke(this, _currentPageTag);
        }
        public async Task Next()
        {
            switch (CurrentPageTag)
            {
                case DESTINATION_SELECTION_TAG:
                    await DownloadProjectList();
                    CurrentPageTag = SYSTEM_PROJECT_NAME_SELECTION_TAG;
                    break;
                case SYSTEM_PROJECT_NAME_SELECTION_TAG:
                    if (checkProjectName(ProjectName))
                    {
                        // Set before saving, so the Next call at the end of SaveProject finds the
                        // upload tag and moves to completion.
                        CurrentPageTag = SYSTEM_PROJECT_UPLOAD_TAG;
                        await SaveProject(ProjectName);
                    }
                    break;
                case SYSTEM_PROJECT_UPLOAD_TAG:
                    CurrentPageTag = UPLOAD_COMPLETE_TAG;
                    break;
                // Covers the completion page, where Next does nothing.
                default:
                    break;
            }
        }
        public async Task DownloadProjectList()
        {
            // nextPage is called before the list request is raised; Next then sets the name page
            // tag itself.
            nextPage();
            ProjectCollectionChanged?.Invoke(this, EventArgs.Empty);
        }
        public async Task SaveProject(string projectName)
        {
            // The name is applied to SystemProject before any progress is shown.
            SystemProject.Name = projectName;
            await Task.Delay(500).ConfigureAwait(true);
            Progress = 50;
            await Task.Delay(500).ConfigureAwait(true);
            Progress = 100;
            await Task.Delay(500).ConfigureAwait(true);
            // Awaited, so SaveProject finishes only after the tag has moved to
            // UPLOAD_COMPLETE_TAG.
            await Next();
        }
    }
}
