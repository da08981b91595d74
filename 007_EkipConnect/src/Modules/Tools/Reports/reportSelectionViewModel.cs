/*
 * Lists the PDF reports kept in the reports folder and lets the user create, open, show, download
 * and delete them. ReportInfos is rebuilt from disk at construction, after a new report is saved
 * and after a delete, so it follows the folder instead of being edited entry by entry. Creating a
 * report first checks the device preconditions and asks for a name. It then runs the
 * read-and-export work behind a cancellable progress dialog and refreshes the list. Each path that
 * picks a report to view raises SelectedReportChanged with the file path, then NavigateToMessage
 * with "Display", and leaves the display itself to subscribers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Message;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Waiting;

namespace EkipConnect.Modules.Tools.Reports
{
    public class reportSelectionViewModel : reportChildViewModel
    {
        /// <summary>
        /// Bound list of the reports on disk; updateReportInfos clears and refills it rather than
        /// patching single entries.
        /// </summary>
        public ReportInfoCollection ReportInfos { get; } = new ReportInfoCollection();

        /// <summary>
        /// Checks NewReport must pass before it starts; the first one not verified supplies the
        /// warning text.
        /// </summary>
        PreconditionCollection newReportPreconditions = new PreconditionCollection();

        /// <summary>
        /// Preconditions are built before the list is loaded, and the folder is read synchronously,
        /// so constructing the view model touches the disk.
        /// </summary>
        public reportSelectionViewModel()
        {
            initPreconditions();
            updateReportInfos();
        }

        /// <summary>
        /// The null check is added first because Any and First in NewReport stop at the first
        /// unverified entry, so with no device selected the no-device message is the one shown.
        /// </summary>
        void initPreconditions()
        {
            newReportPreconditions.Add(new Precondition(true)
                .VerifiedIf(() => Session.Devices.SelectedDevice != null)
                .IfNotVerifiedDisplay(SharedLocals.NoDeviceSelected));

            newReportPreconditions.Add(new Precondition(true)
                .VerifiedIf(() => Session.Devices.SelectedDevice.Present)
                .IfNotVerifiedDisplay(ReportLocals.DeviceDisconnected));
        }

        void updateReportInfos()
        {
            // CreateDirectory returns the existing folder if it is already there, so a first run
            // gets an empty folder instead of an exception.
            DirectoryInfo directoryInfo = Directory.CreateDirectory(PathHelper.ReportsPath);

            ReportInfos.Clear();

            // Only .pdf files directly in the folder are listed; subfolders are not searched.
            foreach (FileInfo file in directoryInfo.GetFiles("*.pdf"))
            {
                // A file that fails here is logged and skipped, so one bad file does not stop the
                // rest from loading.
                try
                {
                    ReportInfo reportInfo = new ReportInfo
                    {
                        Uri = file.FullName,
                        StorageType = ReportStorageType.Disk
                    };

                    ReportMetadata metadata = getReportMetadata(file.FullName);

                    // Without metadata the entry is still added, carrying only its path and
                    // storage type.
                    if (metadata != null)
                    {
                        reportInfo.Equipment = metadata.Equipment;
                        reportInfo.Timestamp = metadata.Timestamp.ToLocalTime();
                        reportInfo.SharedWith.AddRange(metadata.SharedWith);
                    }

                    ReportInfos.Add(reportInfo);
                }
                catch
                {
                    Log.Error("Invalid report file: " + file.FullName, LogSender.Report);
                }
            }
        }

        /// <summary>
        /// The list is refreshed only at set points, so an entry can point to a file removed
        /// outside the app; that case is caught here with a warning.
        /// </summary>
        bool canShowReport(ReportInfo reportInfo)
        {
            if (!File.Exists(reportInfo.Uri))
            {
                MessageService.ShowWarning(SharedLocals.FileNotFound);
                return false;
            }

            return true;
        }

        bool canDeleteReport(ReportInfo reportInfo)
        {
            if (!File.Exists(reportInfo.Uri))
            {
                MessageService.ShowWarning(SharedLocals.FileNotFound);
                return false;
            }

            return true;
        }

        bool canDownloadReport(ReportInfo reportInfo)
        {
            if (!File.Exists(reportInfo.Uri))
            {
                MessageService.ShowWarning(SharedLocals.FileNotFound);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads device data while reporting progress and honouring the token, builds device info
        /// from valid data only, then writes the PDF to path. Only the read step receives the
        /// token. ConfigureAwait(false) lets the continuations run off the UI thread.
        /// </summary>
        async Task createReport(
            Device device,
            string path,
            IProgress<ProgressInfo> progress,
            CancellationToken token)
        {
            await ReportEngine.ReadDeviceData(device, progress, token).ConfigureAwait(false);

            var deviceInfo = await ReportEngine.CreateDeviceInfo(device, new ReportOptions
            {
                ElevateToDevelop = true,
                DataFilter = data => data.Valid
            }).ConfigureAwait(false);

            await ReportEngine.CreateAndExportReport(path, deviceInfo).ConfigureAwait(false);
        }

        public async Task NewReport()
        {
            // With no device selected, the first precondition fails and its message is shown.
            if (newReportPreconditions.Any(x => !x.Verified))
            {
                MessageService.ShowWarning(newReportPreconditions.First(x => !x.Verified).FalseText);
                return;
            }

            Device device = Session.Devices.SelectedDevice;

            var reportNameViewModel = new ReportNameViewModel();

            var result = DialogService.ShowFlyoutDialog(
                DialogType.ReportNameDialog,
                reportNameViewModel,
                null,
                new List<FlyoutCommand>
                {
                    new FlyoutCommand
                    {
                        Result = System.Windows.Forms.DialogResult.Cancel,
                        Text = SharedLocals.Cancel
                    },
                    new FlyoutCommand
                    {
                        Result = System.Windows.Forms.DialogResult.OK,
                        Text = SharedLocals.SaveReport
                    }
                },
                null,
                false);

            // Only an explicit Cancel returns here; any other result goes on to name validation.
            if (result == System.Windows.Forms.DialogResult.Cancel) return;

            string reportName = reportNameViewModel.ReportName;

            // On Windows, "Line:1" is rejected because ':' is not allowed in file names, while
            // "Panel A" becomes ReportsPath\Panel A.pdf.
            if (string.IsNullOrEmpty(reportName) ||
                string.IsNullOrWhiteSpace(reportName) ||
                reportName.Any(x => Path.GetInvalidFileNameChars().Contains(x)))
            {
                MessageService.ShowWarning(SharedLocals.InvalidFileName);
                return;
            }

            string path = PathHelper.ReportsPath + '\\' + reportName + ".pdf";

            // An existing file is replaced only after the user confirms; answering No keeps it and
            // stops.
            if (File.Exists(path) && MessageService.ShowYesNo(string.Format(SharedLocals.FileAlreadyExistsSubstitute, reportName)) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            // The token source is handed to the progress dialog so its cancel button can cancel
            // the running read.
            var cts = new CancellationTokenSource();

            var viewModel = new ProgressViewModel
            {
                AllowCancel = true,
                CancellationTokenSource = cts
            };

            // Progress<T> posts each report to the context captured at construction, so these
            // properties are set on the thread that called NewReport, normally the UI thread.
            var progress = new Progress<ProgressInfo>(x =>
            {
                viewModel.Progress = x.Progress;
                viewModel.Caption = x.Caption;
                viewModel.Description = x.Description;
            });

            // The work starts here at once; the dialog only waits on this task through the lambda.
            Task task = createReport(
                device,
                path,
                progress,
                cts.Token);

            // Any result other than OK, such as a cancel or a failure, ends here without a
            // notification or a refresh.
            if (DialogService.ShowFlyoutDialog(
                DialogType.CircularProgressDialog,
                viewModel,
                string.Format(SharedLocals.GeneratingReportName, reportName),
                null,
                () => task,
                true) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            // Checked after the work finishes, so a device unplugged during generation gives an
            // error and the list is not refreshed.
            if (!device.Present)
            {
                MessageService.ShowError(ReportLocals.DeviceDisconnected);
                return;
            }

            NotificationService.ShowNotification(ReportLocals.ReportGenerationSuccess, NotificationType.Success);

            // Refreshing before raising the events means the new file is already in ReportInfos
            // when subscribers react.
            updateReportInfos();

            SelectedReportChanged?.Invoke(path);

            NavigateToMessage?.Invoke("Display");
        }

        public void OpenReport()
        {
            // The filter offers pdf files, enc files and all files.
            using var openFileDialog = new XtraOpenFileDialog { Filter = "pdf Files (*.pdf)|*.pdf|enc Files (*.enc)|*.enc|All Files (*.*)|*.*" };

            if (openFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            // The file is accepted only if at least one of the two type checks passes.
            if (!isEkipConnectReport(openFileDialog.FileName) && !isEpicReport(openFileDialog.FileName))
            {
                MessageService.ShowWarning(ReportLocals.ReportTypeWarning);
                return;
            }

            // CloseWait runs in finally, so the wait indicator closes even when a subscriber
            // throws, and the exception message is shown as an error.
            try
            {
                WaitingService.ShowWait(SharedLocals.ReadingReport);

                SelectedReportChanged?.Invoke(openFileDialog.FileName);

                NavigateToMessage?.Invoke("Display");
            }
            catch (Exception ex)
            {
                MessageService.ShowError(ex.Message);
            }
            finally
            {
                WaitingService.CloseWait();
            }
        }

        public void ShowReport(ReportInfo reportInfo)
        {
            if (!canShowReport(reportInfo)) return;

            try
            {
                WaitingService.ShowWait(SharedLocals.ReadingReport);

                SelectedReportChanged?.Invoke(reportInfo.Uri);

                NavigateToMessage?.Invoke("Display");
            }
            catch (Exception ex)
            {
                MessageService.ShowError(ex.Message);
            }
            finally
            {
                WaitingService.CloseWait();
            }
        }

        public void DownloadReport(ReportInfo reportInfo)
        {
            if (!canDownloadReport(reportInfo)) return;

            try
            {
                // The suggested name is the report's own file name.
                using var saveFileDialog = new XtraSaveFileDialog()
                {
                    Filter = "pdf Files (*.pdf)|*.pdf|All Files (*.*)|*.*",
                    FileName = Path.GetFileName(reportInfo.Uri)
                };

                if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Overwrite is true, so an existing file at the chosen target is replaced;
                    // copy errors are shown using DownloadReportFail.
                    File.Copy(reportInfo.Uri, saveFileDialog.FileName, true);
                }
            }
            catch (Exception ex)
            {
                MessageService.ShowError(string.Format(ReportLocals.DownloadReportFail, ex.Message));
            }
        }

        public void DeleteReport(ReportInfo reportInfo)
        {
            // The list is refreshed only after a successful delete; on failure it stays as it was
            // and an error is shown.
            if (!canDeleteReport(reportInfo)) return;

            try
            {
                File.Delete(reportInfo.Uri);
                updateReportInfos();
            }
            catch (Exception ex)
            {
                MessageService.ShowError(string.Format(ReportLocals.DeleteReportFail, ex.Message));
            }
        }

        /// <summary>
        /// Raised with the view name to switch to; SelectedReportChanged carries the full path of
        /// the report to display.
        /// </summary>
        public event Action<string> NavigateToMessage;
        public event Action<string> SelectedReportChanged;
    }
}
