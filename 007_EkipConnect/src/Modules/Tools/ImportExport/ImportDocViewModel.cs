/*
 * Runs a wizard that imports settings from a file into the connected device. OpenFile reads the
 * chosen file, keeps only the entries whose SlaveId matches the target device, selects the first
 * one and moves the wizard forward. SelectedDeviceIndex picks the entry whose protections are
 * described and later imported. Import checks that the device is set and present, then runs
 * DocManager.Import, feeding its progress into Progress and Status, and stores the outcome in
 * CompletionInfo. CancelImport cancels through the token source created by the latest Import,
 * while cloud download only shows a warning.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Properties;
using EkipConnect.Services;
using EkipConnect.Services.Message;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Localization = EkipConnect.Resources.Localization.ImportExportLocals;
using NotificationType = EkipConnect.Services.Notification.NotificationType;

namespace EkipConnect.Modules.Tools.ImportExport
{
    public class ImportDocViewModel : WizardViewModel
    {
        /// <summary>
        /// Created anew by each Import call and null until the first one, so cancelling before any
        /// import does nothing.
        /// </summary>
        private CancellationTokenSource _cts;
        private int _selectedDeviceIndex;
        public DocDeviceInfoCollection DeviceInfoCollection { get; } = new DocDeviceInfoCollection();

        public ImportDocViewModel(Device device) : base(device)
        {
        }

        public int SelectedDeviceIndex
        {
            get { return _selectedDeviceIndex; }
            set
            {
                SetProperty(ref _selectedDeviceIndex, value, nameof(SelectedDeviceIndex));
                // The description is derived from the index, so bindings to it must be told to
                // refresh as well.
                OnPropertyChanged(nameof(ProtectionCollectionDescription));
            }
        }

        public string ProtectionCollectionDescription
        {
            get
            {
                // An out-of-range index, such as -1 or any index on an empty collection, gives
                // null instead of throwing.
                if (_selectedDeviceIndex >= 0 && _selectedDeviceIndex < DeviceInfoCollection.Count)
                {
                    DocDeviceInfo info = DeviceInfoCollection[_selectedDeviceIndex];

                    // One protection description per line, in the order the entry lists them.
                    return string.Join(Environment.NewLine, info.Protections.Select(x => x.ToDescription()));
                }

                return null;
            }
        }

        /// <summary>
        /// On failure it writes an Error kind and message into CompletionInfo and returns false, so
        /// Import stops before calling DocManager.
        /// </summary>
        private bool checkImportPreconditions()
        {
            if (_device == null)
            {
                CompletionInfo.CompletionKind = CompletionKind.Error;
                CompletionInfo.Message = Localization.TargetDeviceUndefined;

                return false;
            }

            if (!_device.Present)
            {
                CompletionInfo.CompletionKind = CompletionKind.Error;
                CompletionInfo.Message = Localization.TargetDeviceNotConnected;

                return false;
            }

            return true;
        }

        public void OpenFile()
        {
            using (XtraOpenFileDialog ofd = new XtraOpenFileDialog())
            {
                if (ofd.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                DocFileInfo info = new DocFileInfo(ofd.FileName);

                // When no entry in the file shares the device's SlaveId, the user is warned and
                // the current list, index and file name stay as they were.
                if (!info.DeviceInfoCollection.Any(x => x.SlaveId == _device.SlaveId))
                {
                    MessageService.ShowWarning(string.Format(Localization.DeviceTypeNotPresentInFile, _device.FamilyName));

                    return;
                }

                // Replacing the list only after the match check means index 0 is always valid when
                // it is set next.
                DeviceInfoCollection.Clear();
                DeviceInfoCollection.AddRange(info.DeviceInfoCollection.Where(x => x.SlaveId == _device.SlaveId));
                SelectedDeviceIndex = 0;
                StorageKind = StorageKind.Computer;
                FileName = ofd.FileName;
                nextPage();
            }
        }

        public async Task DownloadFile()
        {
            // Nothing is downloaded: the method has no await and completes synchronously after the
            // warning.
            MessageService.ShowWarning(Resources.Localization.ImportExportLocals.ErrorImportCloud);
        }

        public void ChangeFilename()
        {
            previousPage();
        }

        public async Task Import()
        {
            if (!checkImportPreconditions())
            {
                return;
            }

            try
            {
                ImportOptions options = new ImportOptions();
                IProgress<ImportProgress> progress = new Progress<ImportProgress>((x) =>
                {
                    Progress = x.Progress;
                    Status = x.Text;
                });

                _cts = new CancellationTokenSource();

                // ConfigureAwait(true) resumes on the captured context, so CompletionInfo is set
                // there. A false result means the import finished but some parameters were
                // blocked, which is reported as a Warning.
                bool importOk = await DocManager.Import(_device, DeviceInfoCollection[_selectedDeviceIndex], options, progress, _cts.Token).ConfigureAwait(true);

                CompletionInfo.CompletionKind = importOk ? CompletionKind.Success : CompletionKind.Warning;
                CompletionInfo.Message = importOk ? Localization.ImportCompleted : Localization.ImportCompletedSomeParamsBlocked;
            }
            catch (Exception ex)
            {
                // Any exception from the import is reported as an Error with its message, so
                // Import itself does not throw from this block.
                CompletionInfo.CompletionKind = CompletionKind.Error;
                CompletionInfo.Message = ex.Message;
            }
        }

        public void CancelImport()
        {
            // The null-conditional call makes cancelling before the first import a no-op.
            _cts?.Cancel();
        }
    }
}
