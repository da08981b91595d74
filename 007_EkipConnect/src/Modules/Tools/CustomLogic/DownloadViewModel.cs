/*
 * Drives the download wizard, which copies the logic, the settings, or both from the device into
 * the project. Next moves from the source-selection page to the selection page; on the selection
 * page it starts the download. The download switches to the progress page, blocks closing the
 * wizard, and runs the selected parts one after another on worker threads. It always ends on the
 * completion page with a success or error message. CancelDownload signals the token source created
 * for the current download, and the resulting OperationCanceledException is reported as an abort.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.CustomLogic;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class DownloadViewModel : ProjectWizardViewModel
    {
        /// <summary>
        /// Page tags are compared in Next and assigned to CurrentPageTag, so these strings must
        /// match the tags used by the wizard's views.
        /// </summary>
        public const string SOURCE_SELECTION_TAG = "SourceSelection";
        public const string SELECTION_TAG = "Selection";
        public const string DOWNLOAD_PROGRESS_TAG = "DownloadProgress";
        public const string COMPLETION_TAG = "Completion";

        /// <summary>
        /// Turned off while a download runs so the wizard cannot be closed in the middle of it, and
        /// always turned back on in the finally block of download.
        /// </summary>
        private bool _closeWizardEnabled = true;
        public bool CloseWizardEnabled
        {
            get => _closeWizardEnabled;
            set => SetProperty(ref _closeWizardEnabled, value);
        }

        /// <summary>
        /// The Selected flags of these two entries decide which parts download runs. If neither is
        /// selected, download does nothing and still reports success.
        /// </summary>
        public override SelectionInfo LogicSelectionInfo { get; } = new SelectionInfo
        {
            Description = "Download<br><b>Logic</b>",
            ExtendedDescription = "<b>Download logic</b> will download the behavior currently in use from your device and show it in your schematic."
        };
        public override SelectionInfo SettingsSelectionInfo { get; } = new SelectionInfo
        {
            Description = "Download<br><b>Settings</b>",
            ExtendedDescription = "<b>Download settings</b> will download the settings currently present on your device: programmable status configuration and physical outputs connections.\nYou can find these informations in the <i>settings</i> section"
        };

        public DownloadViewModel(Device device, Project project) : base(device, project)
        {
            // The wizard opens directly on the selection page, so the SourceSelection branch of
            // Next runs only if something else sets that tag.
            base.CurrentPageTag = DownloadViewModel.SELECTION_TAG;
        }

        public override string Title => "DOWNLOAD PROJECT";
        
        private void downloadLogic(IProgress<LoadProgress> progress, CancellationToken token)
        {
            ProgressCaption = "Downloading logic";
            ProjectCompiler.DownloadLogic(this._project, this._device as ICustomLogicProvider, progress, token);
        }

        private void downloadSettings(IProgress<LoadProgress> progress, CancellationToken token)
        {
            ProgressCaption = "Downloading settings";
            ProjectSerializer.DownloadSettings(this._project, this._device as ICustomLogicProvider, progress, token);
        }

        /// <summary>
        /// The Progress instance is created before any await, so its callback runs on the context
        /// that called download. ConfigureAwait(true) brings each continuation back to that same
        /// context before the next step or the page changes. A new token source is created on every
        /// run, so a cancel only affects the current download.
        /// </summary>
        private async Task download()
        {
            try
            {
                this.CurrentPageTag = DOWNLOAD_PROGRESS_TAG;
                this.CloseWizardEnabled = false;
                var progress = new Progress<LoadProgress>(x =>
                {
                    Progress = x.Progress;
                    ProgressStatus = x.Text;
                });
                this._cts = new CancellationTokenSource();

                // Logic always downloads before settings. If the logic step throws or is
                // cancelled, the settings step is skipped.
                if (this.LogicSelectionInfo.Selected)
                {
                    await Task.Run(() => this.downloadLogic(progress, this._cts.Token)).ConfigureAwait(true);
                }
                
                if (this.SettingsSelectionInfo.Selected)
                {
                    await Task.Run(() => this.downloadSettings(progress, this._cts.Token)).ConfigureAwait(true);
                }
                
                base.CompletionInfo.CompletionKind = CompletionKind.Success;
                base.CompletionInfo.Message = "All data has been downloaded successfully!";
            }
            catch (Exception ex)
            {
                base.CompletionInfo.CompletionKind = CompletionKind.Error;
                // Cancellation is shown as "Download aborted". Any other failure shows the
                // exception's own message.
                base.CompletionInfo.Message = ex is OperationCanceledException ? "Download aborted" : ex.Message;
            }
            finally
            {
                this.CloseWizardEnabled = true;
                this.CurrentPageTag = DownloadViewModel.COMPLETION_TAG;
            }
        }

        /// <summary>
        /// Tags other than the two handled here are ignored, so calling Next on the progress or
        /// completion page does nothing.
        /// </summary>
        public async Task Next()
        {
            switch (base.CurrentPageTag)
            {
                case DownloadViewModel.SOURCE_SELECTION_TAG:
                    base.CurrentPageTag = DownloadViewModel.SELECTION_TAG;
                    break;
                case DownloadViewModel.SELECTION_TAG:
                    await this.download().ConfigureAwait(true);
                    break;
            }
        }
        
        /// <summary>
        /// Before the first download, _cts is null and this call does nothing. After a download it
        /// cancels a token source that is no longer in use, which has no effect.
        /// </summary>
        public void CancelDownload()
        {
            if (this._cts != null)
                this._cts.Cancel();
        }
    }
}
