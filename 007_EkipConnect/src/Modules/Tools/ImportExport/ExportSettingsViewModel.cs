/*
 * Runs the export side of the import/export wizard for one device. SaveFile asks for a target
 * path, prefilled with SuggestedFileName, then advances the wizard. It runs the settings export or
 * the simulation export depending on ExportType, and advances again. Both export methods first
 * check FileName through canExport and record the outcome in the shared _completionInfo instead of
 * throwing, so the wizard's completion step reads success or error from there.
 */
using DevExpress.XtraEditors;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Message;
using EkipConnect.Services.Serialization;
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.ImportExport
{
    public class ExportSettingsViewModel : WizardViewModel
    {
        private System.Threading.CancellationTokenSource _cts;
        public ExportSettingsViewModel(Device device) : base(device)
        {
        }

        /// <summary>
        /// Spaces become underscores and every invalid file or path character is removed, then
        /// ExportType and the local time as yyMMddHHmmss are appended with an .enc extension. For
        /// example "Panel 1/A" with ExportType.Settings gives "Panel_1A_Settings_" plus twelve time
        /// digits and ".enc".
        /// </summary>
        public string SuggestedFileName
        {
            get
            {
                string name = _device.Name;
                name = name.Replace(" ", "_");
                string unallowedChars = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars());
                for (int i = 0; i < unallowedChars.Length; i++)
                {
                    char c = unallowedChars[i];
                    name = name.Replace(c.ToString(), "");
                }
                return string.Format("{0}_{1}_{2:yyMMddHHmmss}.enc", name, ExportType, DateTime.Now);
            }
        }

        public ExportType ExportType { get; set; }

        /// <summary>
        /// On failure this writes an Error kind and a localized message into _completionInfo. A
        /// bare name with no folder gives an empty directory from Path.GetDirectoryName, which
        /// Directory.Exists rejects, so it is reported as a missing directory.
        /// </summary>
        private bool canExport()
        {
            if (string.IsNullOrWhiteSpace(FileName))
            {
                _completionInfo.CompletionKind = CompletionKind.Error;
                _completionInfo.Message = SharedLocals.FileNameUndefined;
                return false;
            }
            if (!Directory.Exists(Path.GetDirectoryName(FileName)))
            {
                _completionInfo.CompletionKind = CompletionKind.Error;
                _completionInfo.Message = SharedLocals.DirectoryNotExists;
                return false;
            }
            return true;
        }

        public async Task SaveFile()
        {
            using (XtraSaveFileDialog sfd = new XtraSaveFileDialog())
            {
                sfd.Filter = "Settings Files|*.enc|All Files (*.*)|*.*";
                sfd.FileName = SuggestedFileName;
                // Cancelling the dialog leaves the wizard state untouched.
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    StorageKind = StorageKind.Computer;
                    FileName = sfd.FileName;
                    // The wizard advances once before the export and once after it returns. The
                    // export methods catch their own errors, so the second advance also happens
                    // after a failure.
                    nextPage();
                    if (ExportType == ExportType.Settings)
                    {
                        await ExportSettings().ConfigureAwait(true);
                    }
                    else
                    {
                        await ExportSimulation().ConfigureAwait(true);
                    }
                    nextPage();
                }
            }
        }

        public void UploadFile()
        {
            MessageService.ShowWarning(ImportExportLocals.ErrorExportCloud);
        }

        public async Task ExportSettings()
        {
            if (!canExport())
                return;
            try
            {
                ExportOptions options = new ExportOptions { ExportFilter = x => x.ExportPrivilege.AllowRead };
                _cts = new System.Threading.CancellationTokenSource();
                // Progress<T> posts its callback to the synchronization context captured here, so
                // the bound Progress and Status change on the UI thread.
                var progress = new System.Progress<ExportProgress>(x =>
                {
                    Progress = x.Progress;
                    Status = x.Text;
                });
                bool result = await Services.Serialization.SettingsManager.Export(_device, _fileName, options, progress, _cts.Token).ConfigureAwait(true);

                _completionInfo.CompletionKind = CompletionKind.Success;
                // A false result still counts as Success; only the message changes to say some
                // parameters were blocked.
                _completionInfo.Message = result ? ImportExportLocals.ExportCompleted : ImportExportLocals.ExportCompletedBlockedParams;
            }
            catch (Exception ex)
            {
                // Any exception becomes an Error completion that carries the exception text.
                _completionInfo.CompletionKind = CompletionKind.Error;
                _completionInfo.Message = ex.Message;
            }
        }

        /// <summary>
        /// This cancels the token of the latest ExportSettings call, if there is one, and advances
        /// the wizard either way. ExportSimulation takes no token.
        /// </summary>
        public void CancelExport()
        {
            if (_cts != null)
                _cts.Cancel();
            nextPage();
        }

        public async Task ExportSimulation()
        {
            if (!canExport())
                return;
            try
            {
                var progress = new System.Progress<ProgressInfo>(x =>
                {
                    Progress = x.Progress;
                    Status = x.Description;
                });
                var serializer = new SimulationSerializer();
                await serializer.ExportFile(_device, _fileName, progress).ConfigureAwait(true);

                _completionInfo.CompletionKind = CompletionKind.Success;
                _completionInfo.Message = ImportExportLocals.ExportCompleted;
            }
            catch (Exception ex)
            {
                _completionInfo.CompletionKind = CompletionKind.Error;
                _completionInfo.Message = ex.Message;
            }
        }
    }
}
