/*
 * Runs the upload wizard for one device and project. From the selection page, Next generates
 * warning and info messages for the chosen parts. If there are any it stops on the messages page;
 * otherwise it continues. Bill-of-materials verification follows only when logic is selected and
 * the project has resources, and it checks each resource on the device one at a time. The upload
 * page then sends logic and then settings on worker threads, reporting progress back. Every
 * upload, and every failed verification, ends on the completion page with CompletionInfo set.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.CustomLogic;
using EkipConnect.Modules.BottomArea;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Message;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class UploadViewModel : ProjectWizardViewModel
    {
        public const string SELECTION_TAG = "Selection";
        public const string MESSAGES_TAG = "Messages";
        public const string BOM_VERIFICATION_TAG = "BomVerification";
        public const string UPLOAD_PROGRESS_TAG = "Upload";
        public const string COMPLETION_TAG = "Completion";
        private bool _uploadEnabled;
        private bool _closeWizardEnabled = true;
        /// <summary>
        /// The description strings contain HTML-style formatting tags for display.
        /// </summary>
        public override SelectionInfo LogicSelectionInfo { get; } = new SelectionInfo()
        {
            Description = "Upload<br><b>Logic</b>",
            ExtendedDescription = "<b>Upload logic</b> will upload the behavior you described in the schematic to your device.",
        };
        public override SelectionInfo SettingsSelectionInfo { get; } = new SelectionInfo()
        {
            Description = "Upload<br><b>Settings</b>",
            ExtendedDescription = "<b>Upload settings</b> will upload the settings you have selected to your device: " +
                                  "programmable status configuration and physical outputs connections.\n" +
                                  "You can find these informations in the <i>settings</i> section ",
        };

        public ResourceRowCollection ResourceRows { get; } = new ResourceRowCollection();
        public BindingList<MessageInfo> Messages { get; } = new BindingList<MessageInfo>();
        /// <summary>
        /// The base constructor has already built the selection list; the first page is set after
        /// it.
        /// </summary>
        public UploadViewModel(Device device, Project project) : base(device, project)
        {
            CurrentPageTag = SELECTION_TAG;
        }
        public override string Title => "UPLOAD PROJECT";

        /// <summary>
        /// Read on each use, so it always reflects the project's current resource collection.
        /// </summary>
        private ProjectResources resources => _project.Resources;
        public bool UploadEnabled
        {
            get => _uploadEnabled;
            set => SetProperty(ref _uploadEnabled, value);
        }
        public bool CloseWizardEnabled
        {
            get => _closeWizardEnabled;
            set => SetProperty(ref _closeWizardEnabled, value);
        }
        public event EventHandler CloseWizard;
        
        private void generateMessages()
        {
            // Cleared on every call, so each call starts from an empty list.
            Messages.Clear();
            // A logic upload warns about outputs and programmable statuses that the project uses
            // but leaves unconfigured; a settings upload lists what will be overwritten. Both sets
            // of messages appear when both parts are selected.
            if (LogicSelectionInfo.Selected)
            {
                generateNotConnectedPhysicalOutputsMessages();
                generateNotProgrammedProgrammableStatusMessages();
            }

            if (SettingsSelectionInfo.Selected)
            {
                generateOverwriteMessages();
            }
        }
        private void generateNotConnectedPhysicalOutputsMessages()
        {
            // A physical output used in the project is flagged when it is not set or has no
            // digital output name, for example when it is set but DigitalOutputFullName is null.
            foreach (var x in _project.ProjectSettings.PhysicalOutputSettings.Where(x => x.IsPresentInProject && (!x.Set || x.DigitalOutputFullName == null)))
            {
                Messages.Add(new MessageInfo() { 
                        Message = x.RelatedSignal.Name + " is present in your project but it's not connected to any physical output",
                        Type = MessageType.Warning
                    });
            }
        }
        private void generateNotProgrammedProgrammableStatusMessages()
        {
            // Only programmable statuses that are present in the project and not set produce a
            // warning.
            foreach (var x in _project.ProjectSettings.ProgrammableStatusSettings.Where(x => x.IsPresentInProject && !x.Set))
            {
                Messages.Add(new MessageInfo()
                {
                    Message = String.Format(CultureInfo.InvariantCulture, "{0} is present in your project but it's not programmed", x.RelatedSignal.Name),
                    Type = MessageType.Warning
                });
            }
        }
        private void generateOverwriteMessages()
        {
            // Every output that is set and has a digital output name gets an info line, whether or
            // not IsPresentInProject holds.
            foreach (var x in _project.ProjectSettings.PhysicalOutputSettings.Where(x => x.Set && x.DigitalOutputFullName != null))
            {
                MessageInfo messageInfo = new MessageInfo();
                // The delay is formatted with as many decimals as its step needs:
                // ceil(|log10(step)|) gives 2 for a step of 0.01, and 1 for a step of 0.5, where
                // log10 is about -0.30.
                messageInfo.Message = String.Format(CultureInfo.InvariantCulture, "Uploading your project will overwrite {0} with the following parameters: " +
                                                                                  "Delay = {1}, Latched = {2}, Min activation time = {3}",
                                                x.DigitalOutputFullName,
                                                Formatter.ToEngineer(PhysicalOutputSetting.Delay, x.DelayData.Unit, (int)Math.Ceiling(Math.Abs(Math.Log10(x.DelayData.Step)))),
                                                PhysicalOutputSetting.Latched,
                                                PhysicalOutputSetting.MinActivationTime.ToDescription());
                messageInfo.Type = MessageType.Info;
                Messages.Add(messageInfo);
            }
            // Inputs are reported only when they are present in the project.
            foreach (var x in _project.ProjectSettings.PhysicalInputSettings.Where(x => x.IsPresentInProject))
            {
                MessageInfo messageInfo = new MessageInfo();
                messageInfo.Message = String.Format(CultureInfo.InvariantCulture, "Uploading your project will overwrite {0} with the following parameters: " +
                                                                                  "Delay = {1}, Polarity = {2}", x.DigitalInputFullName,
                                                Formatter.ToEngineer(PhysicalInputSetting.Delay, x.DelayData.Unit, (int)Math.Ceiling(Math.Abs(Math.Log10(x.DelayData.Step)))),
                                                PhysicalInputSetting.SignallingInputPolarity.ToDescription());
                messageInfo.Type = MessageType.Info;
                Messages.Add(messageInfo);
            }
        }
        private bool billOfMaterialsVerificationRequired()
        {
            // Verification needs both logic selected and at least one resource. With settings
            // only, or with no resources, the flow goes straight to the upload decision.
            return LogicSelectionInfo.Selected && !CollectionHelper.IsNullOrEmpty(resources);
        }
        private void loadResourceRows()
        {
            // Rebuilt from the current resources on each verification.
            ResourceRows.Clear();
            foreach (var x in resources)
            {
                ResourceRows.Add(new ResourceRow(x));
            }
        }
        private async Task verifyBOM()
        {
            try
            {
                // The page switches before the rows load, so the view shows the verification page
                // while the checks run.
                CurrentPageTag = BOM_VERIFICATION_TAG;
                loadResourceRows();
                foreach (var resourceRow in ResourceRows)
                {
                    // Each check runs on a worker thread and is awaited before the next one
                    // starts, so resources are verified one at a time and the loop resumes on the
                    // calling context.
                    await Task.Run(() => resourceRow.VerifyOnDevice(_device)).ConfigureAwait(true);
                }
                // Reached only when every check returned without throwing; any exception skips to
                // the completion page with its message.
                UploadEnabled = true;
            }
            catch (Exception ex)
            {
                CompletionInfo.CompletionKind = CompletionKind.Error;
                CompletionInfo.Message = ex.Message;
                CurrentPageTag = COMPLETION_TAG;
            }
        }
        private void uploadLogic(IProgress<LoadProgress> progress, CancellationToken token)
        {
            ProgressCaption = "Uploading logic on device";
            ProjectCompiler.UploadLogic(_project, _device as ICustomLogicProvider, progress, token);
        }
        private void uploadSettings(IProgress<LoadProgress> progress, CancellationToken token)
        {
            ProgressCaption = "Uploading settings on device";
            progress.Report(new LoadProgress { Text = "Gathering settings...", Progress = 0 });
            ProjectSerializer.UploadSettings(_project, _device as ICustomLogicProvider,  progress, token);
        }
        private async Task upload()
        {
            try
            {
                CurrentPageTag = UPLOAD_PROGRESS_TAG;
                CloseWizardEnabled = false;
                // Progress is created here, on the calling context, so reports from the worker
                // threads are posted back to that context before they touch the bound properties.
                Progress<LoadProgress> progress = new Progress<LoadProgress>(x =>
                {
                    Progress = x.Progress;
                    ProgressStatus = x.Text;
                });
                // A new source for each upload; CancelUpload cancels whichever one is current and
                // does nothing before the first upload.
                _cts = new CancellationTokenSource();
                // Logic goes first and settings second, each awaited, so their progress reports do
                // not interleave.
                if (LogicSelectionInfo.Selected)
                {
                    await Task.Run(() => uploadLogic(progress, _cts.Token)).ConfigureAwait(true);
                }
                if (SettingsSelectionInfo.Selected)
                {
                    await Task.Run(() => uploadSettings(progress, _cts.Token)).ConfigureAwait(true);
                }
                CompletionInfo.CompletionKind = CompletionKind.Success;
                CompletionInfo.Message = "All data have been uploaded successfully!";
            }
            catch (Exception ex)
            {
                CompletionInfo.CompletionKind = CompletionKind.Error;
                // Cancellation is reported as an abort, and any other failure by its own message;
                // either way the finally block moves to completion.
                CompletionInfo.Message = ex is OperationCanceledException
                    ? "Upload aborted"
                    : ex.Message;
            }
            finally
            {
                CloseWizardEnabled = true;
                // Runs on success, failure and cancellation alike, so closing is re-enabled after
                // every upload attempt.
                CurrentPageTag = COMPLETION_TAG;
            }
        }
        private async Task afterSelection()
        {
            generateMessages();
            // Any message, info or warning, stops the flow here so the user can read it; the next
            // Next call resumes at afterMessages.
            if(Messages.Count > 0)
            {
                CurrentPageTag = MESSAGES_TAG;
            }
            else
            {
                await afterMessages().ConfigureAwait(true);
            }
        }
        private async Task afterMessages()
        {
            if (billOfMaterialsVerificationRequired())
            {
                await verifyBOM().ConfigureAwait(true);
            }
            else
            {
                await afterBomVerification().ConfigureAwait(true);
            }
        }
        private async Task afterBomVerification()
        {
            // True when every row has Verified set to true, and also when there are no rows, since
            // All on an empty list is true; in that case the upload starts without asking.
            bool resourceDetectionFail = ResourceRows.All(x => x.Verified.Value);
            // Otherwise the user must answer Yes to proceed; No leaves the wizard on its current
            // page.
            if (resourceDetectionFail || MessageService.ShowYesNo(SharedLocals.DoWantProceedAnyway, ConfirmationBoxImageType.Warning) ==  System.Windows.Forms.DialogResult.Yes)
            {
                await upload().ConfigureAwait(true);
            }
        }
        /// <summary>
        /// Pages not listed here, such as upload and completion, ignore Next.
        /// </summary>
        public async Task Next()
        {
            switch(CurrentPageTag)
            {
                case SELECTION_TAG:
                    await afterSelection().ConfigureAwait(true);
                    break;
                case MESSAGES_TAG:
                    await afterMessages().ConfigureAwait(true);
                    break;
                case BOM_VERIFICATION_TAG:
                    await afterBomVerification().ConfigureAwait(true);
                    break;
            }
        }
        public void CancelUpload()
        {
            _cts?.Cancel();
        }
        private void closeWizard()
        {
            CloseWizard?.Invoke(this, EventArgs.Empty);
        }
    }
}
