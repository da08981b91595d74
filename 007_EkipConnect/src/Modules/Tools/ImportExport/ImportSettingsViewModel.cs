/*
 * Runs the import side of the wizard for one connected device. OpenFile accepts a file only if
 * SettingsManager reports it valid and made for the same SlaveId. ImportAll or FilterPages then
 * call Import, which checks that the device is present, evaluates preconditions, runs
 * SettingsManager.Import and records the result in _completionInfo. ShowReport turns
 * SettingsManager's shared ImportInfoCollection into a page, group and variable report.
 */
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Message;
using EkipConnect.Services.Parsing;
using EkipConnect.Services.Profiling;
using EkipConnect.Services.Reporting;
using EkipConnect.Services.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.ImportExport
{
    public class ImportSettingsViewModel : WizardViewModel
    {
        private System.Threading.CancellationTokenSource _cts;
        /// <summary>
        /// This is a public delegate field, raised only after SettingsManager.Import returns
        /// without throwing.
        /// </summary>
        public EventHandler CollectionChanged;

        public ImportSettingsViewModel(Device device) : base(device)
        {
        }

        /// <summary>
        /// This reads a static collection on SettingsManager, so the report shows whatever entries
        /// it holds, not data kept by this instance.
        /// </summary>
        public ImportInfoCollection ImportInfoCollection
        {
            get { return SettingsManager.ImportInfoCollection; }
        }

        public override bool ShowReportVisible
        {
            get { return RoleManager.Role == RoleType.Develop; }
        }

        /// <summary>
        /// Only device presence is checked. Import returns before its try block when this fails, so
        /// no page change happens.
        /// </summary>
        private bool checkImportPreconditions()
        {
            if (!_device.Present)
            {
                _completionInfo.CompletionKind = CompletionKind.Error;
                _completionInfo.Message = ImportExportLocals.TargetDeviceNotConnected;
                return false;
            }
            return true;
        }

        /// <summary>
        /// The description is four "label: value" lines joined by Environment.NewLine; null values
        /// concatenate as empty text.
        /// </summary>
        private string getReportDescription()
        {
            string fileName = Path.GetFileName(FileName);
            string deviceDescriptor = _device != null ? Path.GetFileName(DeviceDescriptorManager.GetValidFileName(_device.SlaveId)) : null;
            string firmwareVersion = _device != null ? _device.ModbusMap.DeviceInfo.SoftwareVersion.ToString() : null;
            string ekipConnectVersion = Application.ProductVersion;
            return SharedLocals.FileName + ": " + fileName + Environment.NewLine +
                SharedLocals.DeviceDescriptor + ": " + deviceDescriptor + Environment.NewLine +
                SharedLocals.DeviceFirmwareVersion + ": " + firmwareVersion + Environment.NewLine +
                SharedLocals.EkipConnectVersion + ": " + ekipConnectVersion;
        }

        /// <summary>
        /// Entries are grouped in first-seen order by distinct PageId, then GroupId within the
        /// page, then VariableId within the group. Names come from the first matching entry. For
        /// example (P1,G1,V1), (P1,G1,V1) and (P1,G2,V2) give one page with two groups, and V1
        /// appears once, built from its first entry.
        /// </summary>
        private IEnumerable<ReportPage> getReportPages()
        {
            // The three images are loaded once and shared by every report item.
            SvgImage exclamationImage = ImageHelper.GetSvgImageFromResources("Reporting.Exclamation.svg");
            SvgImage okImage = ImageHelper.GetSvgImageFromResources("Reporting.OK.svg");
            SvgImage warningImage = ImageHelper.GetSvgImageFromResources("Reporting.Warning.svg");

            ReportPageCollection pages = new ReportPageCollection();
            foreach (string pageId in ImportInfoCollection.Select(x => x.PageId).Distinct())
            {
                ReportPage page = new ReportPage();
                page.Name = ImportInfoCollection.FirstOrDefault(x => x.PageId == pageId)?.PageName;
                foreach (string groupId in ImportInfoCollection.Where(x => x.PageId == pageId).Select(x => x.GroupId).Distinct())
                {
                    ReportGroup group = new ReportGroup();
                    group.Name = ImportInfoCollection.FirstOrDefault(x => x.PageId == pageId && x.GroupId == groupId)?.GroupName;
                    foreach (string varId in ImportInfoCollection.Where(x => x.PageId == pageId && x.GroupId == groupId).Select(x => x.VariableId).Distinct())
                    {
                        var item = ImportInfoCollection.FirstOrDefault(x => x.PageId == pageId && x.GroupId == groupId && x.VariableId == varId);
                        if (item != null)
                        {
                            ImportReportItem reportItem = new ImportReportItem
                            {
                                NeedChangeImage = item.NeedChange ? exclamationImage : null,
                                Name = item.VariableName,
                                BeforeValue = item.BeforeValue,
                                WriteValue = item.WriteValue,
                                AfterValue = item.AfterValue,
                                InSyncImage = item.InSync ? okImage : warningImage
                            };
                            group.Items.Add(reportItem);
                        }
                    }
                    page.Groups.Add(group);
                }
                pages.Add(page);
            }
            return pages;
        }

        /// <summary>
        /// Cancelling returns quietly. An invalid file or a SlaveId mismatch shows an error and
        /// keeps the current page. Only an accepted file sets StorageKind and FileName and
        /// advances.
        /// </summary>
        public void OpenFile()
        {
            using (XtraOpenFileDialog ofd = new XtraOpenFileDialog())
            {
                if (ofd.ShowDialog() != DialogResult.OK)
                    return;
                SettingFileInfo info = SettingsManager.GetInfo(ofd.FileName);
                if (!info.IsValid)
                {
                    MessageService.ShowError(ImportExportLocals.FileNotValid);
                    return;
                }
                if (info.SlaveId != _device.SlaveId)
                {
                    MessageService.ShowError(ImportExportLocals.SourceTargetMismatch);
                    return;
                }
                StorageKind = StorageKind.Computer;
                FileName = ofd.FileName;
                nextPage();
            }
        }

        public void DownloadFile()
        {
            MessageService.ShowWarning(ImportExportLocals.ErrorImportCloud);
        }

        /// <summary>
        /// Returns one page back so a different file can be chosen.
        /// </summary>
        public void ChangeFilename()
        {
            previousPage();
        }

        /// <summary>
        /// The file is deserialized with the connected device's protocol. A page is offered only if
        /// a page of the same name exists on the connected device and that page allows writing.
        /// Cancelling the dialog does nothing, and an empty selection shows a warning without
        /// importing.
        /// </summary>
        public async Task FilterPages()
        {
            Device device = new Serializer().DeserializeDevice(FileName, _device.ModbusMap.Protocol);
            ImportFilterViewModel vm = new ImportFilterViewModel();
            vm.FilterInfoCollection.AddRange(device.ModbusMap.Pages.Where(x => _device.ModbusMap.Pages.GetPageByName(x.Name) != null && _device.ModbusMap.Pages.GetPageByName(x.Name).ExportPrivilege.AllowWrite).Select(x => new ImportFilterInfo(x.Name)));
            if (DialogService.ShowFlyoutDialog(DialogType.ImportFilter, vm) == DialogResult.OK)
            {
                // This query is deferred, so each Contains call in the filter re-reads the
                // dialog's AllowImport flags.
                IEnumerable<string> allowPageNames = vm.FilterInfoCollection.Where(y => y.AllowImport).Select(y => y.PageName);
                if (allowPageNames.Any())
                {
                    // Only Page items are restricted by name; every other item passes here and is
                    // still limited by AllowWrite in Import.
                    Predicate<DeviceData> filter = x => x is Page ? allowPageNames.Contains(x.Name) : true;
                    await Import(filter).ConfigureAwait(true);
                }
                else
                    MessageService.ShowWarning(ImportExportLocals.NoPageSelected);
            }
        }

        public async Task ImportAll()
        {
            await Import(null).ConfigureAwait(true);
        }

        /// <summary>
        /// A null filter means every item is allowed. The filter is combined with the write
        /// privilege, so an item is imported only when both agree.
        /// </summary>
        public async Task Import(Predicate<DeviceData> filter = null)
        {
            if (filter == null)
                filter = x => true;
            if (!checkImportPreconditions())
                return;
            try
            {
                nextPage();

                ImportPreconditionFactory factory = new ImportPreconditionFactory();
                PreconditionCollection preconditions = factory.BuildPreconditions(_device, _fileName);

                // An unmet mandatory precondition stops the import with a warning and an Error
                // completion. The finally block still moves forward because the
                // completion kind is not Stopped.
                Precondition mandatoryPrecondition = preconditions.FirstOrDefault(x => x.IsMandatory && !x.Verified);
                if (mandatoryPrecondition != null)
                {
                    MessageService.ShowWarning(mandatoryPrecondition.Message);
                    _completionInfo.CompletionKind = CompletionKind.Error;
                    _completionInfo.Message = mandatoryPrecondition.Message;
                    return;
                }
                // Each optional precondition that is not verified asks the user. Answering No
                // closes the page and marks the run Stopped, which the finally block uses to skip
                // advancing.
                foreach (Precondition precondition in preconditions.Where(x => !x.IsMandatory && !x.Verified))
                {
                    if (MessageService.ShowYesNo(precondition.Message, ConfirmationBoxImageType.Question) == DialogResult.No)
                    {
                        closePage();
                        _completionInfo.CompletionKind = CompletionKind.Stopped;
                        return;
                    }
                }
                ImportOptions options = new ImportOptions
                {
                    ImportFilter = x => x.ExportPrivilege.AllowWrite && filter(x)
                };
                var progress = new Progress<ImportProgress>(x =>
                {
                    Progress = x.Progress;
                    Status = x.Text;
                });
                // A new token is created for each import, so CancelImport reaches only the latest
                // one.
                _cts = new System.Threading.CancellationTokenSource();
                bool result = await Services.Serialization.SettingsManager.Import(_device, _fileName, options, progress, _cts.Token).ConfigureAwait(true);
                if (CollectionChanged != null)
                    CollectionChanged(this, EventArgs.Empty);

                _completionInfo.CompletionKind = CompletionKind.Success;
                // A false result is still Success, with a message that some parameters were
                // blocked.
                _completionInfo.Message = result ? ImportExportLocals.ImportCompleted : ImportExportLocals.ImportCompletedSomeParamsBlocked;
            }
            catch (Exception ex)
            {
                // Any exception becomes an Error completion carrying its message.
                _completionInfo.CompletionKind = CompletionKind.Error;
                _completionInfo.Message = ex.Message;
            }
            finally
            {
                // Every outcome except Stopped moves the wizard forward to show the result.
                if (_completionInfo.CompletionKind != CompletionKind.Stopped)
                    nextPage();
            }
        }

        /// <summary>
        /// Unlike CancelExport, this leaves the page unchanged; the finally block of the running
        /// Import moves forward.
        /// </summary>
        public void CancelImport()
        {
            if (_cts != null)
                _cts.Cancel();
        }

        public override void ShowReport()
        {
            ReportViewModel vm = new ReportViewModel
            {
                Title = ImportExportLocals.ImportReport,
                SubTitle = _device.Name,
                Description = getReportDescription(),
                Template = TemplateType.Template3
            };
            vm.Pages.AddRange(getReportPages());
            DialogService.ShowFlyoutDialog(DialogType.ProvisioningReport, vm);
        }
    }
}
