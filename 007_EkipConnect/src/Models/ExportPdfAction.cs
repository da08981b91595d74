/*
 * Action that reads the selected device's data, builds a PDF report and saves it to the desktop
 * under a name made from the serial number and the current time. The report task starts before the
 * flyout opens, and the flyout is given that task so it can wait on it. Progress reports update a
 * ProgressViewModel, and the user can cancel through the shared CancellationTokenSource.
 * ContinueSequence is fixed at false.
 */
using EkipConnect.Helpers;
using EkipConnect.Modules.Tools.Reports;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Dialogs;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EkipConnect.Models
{
    class ExportPdfAction : CustomAction
    {
        public override bool ContinueSequence => false;

        static async Task createReport(Device device, string path, IProgress<ProgressInfo> progress, CancellationToken token)
        {
            await ReportEngine.ReadDeviceData(device, progress, token).ConfigureAwait(false);
            // Only data items whose Valid flag is set go into the report.
            var deviceInfo = await ReportEngine.CreateDeviceInfo(device, new ReportOptions { DataFilter = x => x.Valid }).ConfigureAwait(false);
            await ReportEngine.CreateAndExportReport(path, deviceInfo).ConfigureAwait(false);
        }

        public override bool Execute()
        {
            var device = Session.Devices.SelectedDevice;
            string savedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // The time uses dashes instead of colons, and a null serial number formats as empty
            // text.
            string savedNameBase = string.Format("CB Serial Number {0} {1:dd-MM-yy HH-mm-ss}.pdf", device.SerialNumber?.Trim(), DateTime.Now);
            // Splitting on invalid file-name characters and joining the pieces removes them, so a
            // serial containing '/' loses that character.
            savedNameBase = string.Concat(savedNameBase.Split(Path.GetInvalidFileNameChars()));
            string savedFullPath = Path.Combine(savedPath, savedNameBase);
            var cancellationTokenSource = new CancellationTokenSource();

            var vm = new ProgressViewModel
            {
                AllowCancel = true,
                CancellationTokenSource = cancellationTokenSource
            };

            // Progress<T> posts each report to the synchronization context captured here, so the
            // view model is updated on the creating thread.
            var progress = new Progress<ProgressInfo>(x =>
            {
                vm.Progress = x.Progress;
                vm.Caption = x.Caption;
                vm.Description = x.Description;
            });

            // Not awaited here; the flyout receives the running task through the lambda below.
            var task = createReport(device, savedFullPath, progress, cancellationTokenSource.Token);

            var dr = DialogService.ShowFlyoutDialog(
                DialogType.CircularProgressDialog,
                vm,
                SharedLocals.GeneratingReport,
                null,
                () => task,
                true
            );

            // Returns true only when the flyout ends with OK.
            if (dr == DialogResult.OK)
            {
                return true;
            }

            return false;
        }
    }
}
