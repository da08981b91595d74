/*
 * Drives the panel list of a maintenance session. It exposes the plant's panels, tracks the
 * selected panel by index, and creates, selects, deletes, uploads and reports on per-equipment
 * DeviceMaintenance entries of the current Maintenance. Replacing Maintenance moves the
 * ListChanged subscription to the new record's DeviceMaintenances, and changes to that list
 * refresh ButtonGenerateReportEnabled. Each add or delete of an entry is paired with a
 * SerializationManager write or delete that receives isLocalView. Uploads zip the entry's local
 * folder and send it through the virtual SmartVisionApi wrappers. Navigation is only requested
 * through NavigateToChild.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.Service.Diana;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Message;
using EkipConnect.Services.SmartVision;
using EkipConnect.Services.Telemetering;
using EkipConnect.Services.Waiting;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using EkipConnect.Services.Dialogs;
using DevExpress.XtraBars;

namespace EkipConnect.Modules.Service.Diana
{
    public class PanelCollectionViewModel : ViewModelBase
    {
        #region Events

        /// <summary>
        /// Raised by NavigateTo with a view name such as "DeviceMaintenance". The subscriber
        /// performs the actual navigation.
        /// </summary>
        public event EventHandler<string> NavigateToChild;

        public event EventHandler MaintenanceChanged;

        public event EventHandler SelectedDeviceMaintenanceChanged;

        #endregion

        #region Attributes

        private Maintenance _maintenance;

        /// <summary>
        /// Index into Panels. It may be out of range, and in that case SelectedPanel returns null
        /// instead of throwing.
        /// </summary>
        private int _selectedPanelIndex;

        private DeviceMaintenance _selecteDeviceMaintenance;

        #endregion

        #region C’tor

        /// <summary>
        /// C’tor
        /// </summary>
        public PanelCollectionViewModel()
        { }

        #endregion

        /// <summary>
        /// Passed to every SerializationManager call in this class. It is false here and can be
        /// overridden by a derived class.
        /// </summary>
        protected virtual bool isLocalView => false;

        #region Properties

        /// <summary>
        /// Maintenance
        /// </summary>
        public Maintenance Maintenance
        {
            get
            {
                return _maintenance;
            }

            set
            {
                // Assigning the same instance does nothing, so the ListChanged handler is never
                // attached twice.
                if (_maintenance != value)
                {
                    onMaintenanceChanging();

                    _maintenance = value;

                    onMaintenanceChanged();
                }
            }
        }

        /// <summary>
        /// Plant
        /// </summary>
        public PlantInfo Plant
        {
            get
            {
                if (_maintenance == null)
                    return null;

                return _maintenance.Plant;
            }
        }

        /// <summary>
        /// Panels
        /// </summary>
        public PanelCollection Panels
        {
            get
            {
                if (_maintenance == null)
                    return null;

                // Panels follows the plant of the current Maintenance, so it changes only when
                // Maintenance is replaced.
                return _maintenance.Plant.Panels;
            }
        }

        /// <summary>
        /// SelectedPanelIndex
        /// </summary>
        public int SelectedPanelIndex
        {
            get
            {
                return _selectedPanelIndex;
            }

            set
            {
                // Only the index is stored. SelectedPanel is computed from it on each read and has
                // no setter.
                SetProperty(ref _selectedPanelIndex, value);
            }
        }

        /// <summary>
        /// SelectedPanel
        /// </summary>
        public Models.Service.Diana.Panel SelectedPanel
        {
            get
            {
                // With 3 panels, indices 0 to 2 return a panel, while -1 or 3 return null.
                if (Panels == null || _selectedPanelIndex < 0 || _selectedPanelIndex >= Panels.Count)
                    return null;

                return Panels[_selectedPanelIndex];
            }
        }

        /// <summary>
        /// SelectedDeviceMaintenance
        /// </summary>
        public DeviceMaintenance SelectedDeviceMaintenance
        {
            get
            {
                return _selecteDeviceMaintenance;
            }

            private set
            {
                // Reassigning the same entry raises no SelectedDeviceMaintenanceChanged event.
                if (_selecteDeviceMaintenance != value)
                {
                    _selecteDeviceMaintenance = value;

                    onSelectedDeviceMaintenanceChanged();
                }
            }
        }

        /// <summary>
        /// ButtonGenerateReportEnabled
        /// </summary>
        public bool ButtonGenerateReportEnabled
        {
            get
            {
                // False with no maintenance loaded or with Count 0; true once at least one device
                // maintenance exists. Refreshed through the ListChanged handler.
                return _maintenance != null && _maintenance.DeviceMaintenances.Count > 0;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Virtual wrappers over SmartVisionApi, so a derived class can replace the upload, the
        /// status query and the error text used by uploadDeviceMaintenace.
        /// </summary>
        public virtual Task<HttpStatusCode> UploadMaintenanceTask(string plantId, string fileName)
        {
            return SmartVisionApi.UploadMaintenanceFile(plantId, fileName);
        }

        public virtual Task<MaintenanceUploadStatus> GetMaintenanceUploadStatus(string plantId, string rmo, string sapId)
        {
            return SmartVisionApi.GetMaintenanceUploadStatus(plantId, rmo, sapId);
        }

        /// <summary>
        /// Read after a failed upload to fill the error message shown to the user.
        /// </summary>
        public virtual string ErrorDescription
        {
            get => SmartVisionApi.ErrorDescription;
        }

        /// <summary>
        /// Must run before _maintenance is replaced, so list changes on the old record no longer
        /// refresh this instance.
        /// </summary>
        private void onMaintenanceChanging()
        {
            if (_maintenance != null)
            {
                _maintenance.DeviceMaintenances.ListChanged -= deviceMaintenances_ListChanged;
            }
        }

        private void onMaintenanceChanged()
        {
            if (_maintenance != null)
            {
                _maintenance.DeviceMaintenances.ListChanged += deviceMaintenances_ListChanged;
            }
            // Raised even when the new value is null, after the subscription has moved.
            MaintenanceChanged?.Invoke(this, EventArgs.Empty);
        }

        private void deviceMaintenances_ListChanged(object sender, ListChangedEventArgs e)
        {
            onDeviceMaintenancesListChanged();
        }

        private void onDeviceMaintenancesListChanged()
        {
            OnPropertyChanged(nameof(ButtonGenerateReportEnabled));
        }

        private void onSelectedDeviceMaintenanceChanged()
        {
            SelectedDeviceMaintenanceChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Searches connected and not-connected devices across every panel of the plant. Union
        /// removes duplicates, and null is returned when no Id matches.
        /// </summary>
        private Equipment getEquipmentById(string equipmentId)
        {
            return Plant.Panels
                .SelectMany(x => x.ConnectedDevices).Union(Plant.Panels
                .SelectMany(y => y.NotConnectedDevices))
                .FirstOrDefault(z => z.Id == equipmentId);
        }

        /// <summary>
        /// Checks, in order, that a panel is selected, a device is given, the device type is
        /// allowed and the serial number is new. The first check that fails shows its own warning
        /// and returns false.
        /// </summary>
        private bool addDeviceTester(Device device)
        {
            if (SelectedPanel == null)
            {
                MessageService.ShowWarning(DianaLocals.NoPanelSelected);
                return false;
            }

            if (device == null)
            {
                MessageService.ShowWarning(DianaLocals.NoDeviceSelected);
                return false;
            }

            if (!EquipmentNotConnectedBuilder.IsDeviceAllowed(device))
            {
                MessageService.ShowWarning(DianaLocals.DeviceNotSupported);
                return false;
            }

            if (Panels != null)
            {
                // The duplicate check covers the Devices of every panel, not only the selected
                // one.
                if (Panels.SelectMany(x => x.Devices).Any(x => x.SerialNumber == device.SerialNumber))
                {
                    MessageService.ShowWarning(string.Format(DianaLocals.SerialNumberAlreadyPresent, device.SerialNumber));
                    return false;
                }
            }

            return true;
        }

        private async Task uploadDeviceMaintenace(DeviceMaintenance deviceMaintenance)
        {
            // Persistere il DeviceMaintenance e la relativa SOE
            SerializationManager.WriteLocal(deviceMaintenance, isLocalView);
            // The local folder just written is the one that gets zipped, so the write must come
            // first.
            var f = SerializationManager.GetLocalPath(deviceMaintenance, isLocalView);
            // Temp is created on demand so the archive has a folder to go into.
            if (!Directory.Exists(PathHelper.Temp))
                Directory.CreateDirectory(PathHelper.Temp);

            // The same archive path is used for every upload.
            string compressedFile = Path.Combine(PathHelper.Temp, "operation.zip");

            ZipArchiveHelper.ZipFromDirectory(f, compressedFile);

            // ConfigureAwait(true) resumes on the captured synchronization context, so the later
            // property writes and MessageService calls continue there.
            var statusCode = await UploadMaintenanceTask(deviceMaintenance.PlantId, compressedFile).ConfigureAwait(true);
            // InSync records only whether the upload's HTTP status counted as success. The server
            // status is queried only in that case.
            deviceMaintenance.InSync = SmartVisionApi.IsSuccessStatusCode(statusCode);
            if (deviceMaintenance.InSync)
            {
                deviceMaintenance.UploadStatus = await GetMaintenanceUploadStatus(deviceMaintenance.PlantId, deviceMaintenance.Rmo, deviceMaintenance.SapId).ConfigureAwait(true);
            }

            // Ripersiste per aggiornare lo stato di InSync.
            SerializationManager.WriteLocal(deviceMaintenance, isLocalView);

            // The error appears after the second write, so the false InSync value is already
            // stored locally.
            if (!SmartVisionApi.IsSuccessStatusCode(statusCode))
            {
                MessageService.ShowError(string.Format(DianaLocals.ErrorUploadingDeviceMaintenance, deviceMaintenance.TagName, ErrorDescription));
            }
        }

        /// <summary>
        /// Copies the accessories of the newest existing entry for the same equipment into the new
        /// entry item by item. Nothing is added when no such entry exists.
        /// </summary>
        private void loadExistingAccessories(DeviceMaintenance deviceMaintenance)
        {
            ServiceComponentCollection accessoriesCollection = retriveExistingAccessories(deviceMaintenance.EquipmentId);

            if (accessoriesCollection != null)
            {
                foreach (ServiceComponent item in accessoriesCollection)
                    deviceMaintenance.Accessories.Add(item);
            }
        }

        /// <summary>
        /// Cerco il device maintenance relativo all'equipment specificato e se presente, ritorno la lista di accessori associata
        /// </summary>
        private ServiceComponentCollection retriveExistingAccessories(string equipmentId)
        {
            // Searches the DeviceMaintenances of every maintenance in Plant.Maintenances for the
            // given equipment.
            IEnumerable<DeviceMaintenance> deviceMaintenanceCollection = Plant
                .Maintenances.SelectMany(x => x.DeviceMaintenances.Where(y => y.EquipmentId == equipmentId));
            if (deviceMaintenanceCollection == null || !deviceMaintenanceCollection.Any())
                return null;

            // The newest Timestamp wins. With entries from two visits, the later visit's
            // Accessories collection is returned. The sequence is known to be non-empty here, so
            // FirstOrDefault returns an entry.
            return deviceMaintenanceCollection.OrderByDescending(z => z.Timestamp).FirstOrDefault().Accessories;
        }

        private async Task getDeviceMaintenanceUploadStatus(DeviceMaintenance deviceMaintenance)
        {
            // Same ConfigureAwait(true) resumption as the upload path, so the status write runs on
            // the captured context.
            var op = await GetMaintenanceUploadStatus(deviceMaintenance.PlantId, deviceMaintenance.Rmo, deviceMaintenance.SapId).ConfigureAwait(true);
            // Unknown (no answer) leaves the stored status untouched, and the file is rewritten only when
            // the status actually differs.
            if (op == MaintenanceUploadStatus.Unknown)
                return;
            if (op != deviceMaintenance.UploadStatus)
            {
                deviceMaintenance.UploadStatus = op;
                SerializationManager.WriteLocal(deviceMaintenance, isLocalView);
            }
        }

        /// <summary>
        /// Asks for a PDF path, offering the given name, then exports and reports success. An
        /// IOException shows its own message, any other exception shows a generic message, and both
        /// go to telemetry with the current Maintenance.
        /// </summary>
        private void saveReport(XtraReport report, string fileName)
        {
            try
            {
                XtraSaveFileDialog s = new XtraSaveFileDialog();
                s.Filter = "pdf Files (*.pdf)|*.pdf|All Files (*.*)|*.*";
                s.FileName = fileName;
                if (s.ShowDialog() == DialogResult.OK)
                {
                    report.ExportToPdf(s.FileName);
                    // Nothing is shown when the dialog is cancelled.
                    MessageService.ShowSuccess(string.Format(DianaLocals.ReportSuccessSaved, s.FileName));
                }
            }
            catch (IOException ex)
            {
                MessageService.ShowError(ex.Message);
                trackException(ex, ex.Message, Maintenance);
            }
            catch (Exception ex)
            {
                MessageService.ShowError(DianaLocals.ErrorSavingReport);
                trackException(ex, "Error while saving report.", Maintenance);
            }
        }

        /// <summary>
        /// Sends the exception to Telemetry with the environment, plant Id and RMO. SapId and
        /// serial number are added only when a device maintenance is given.
        /// </summary>
        private void trackException(Exception ex, string message, Maintenance maintenance, DeviceMaintenance deviceMaintenance = null)
        {
            var info = new Dictionary<string, string>();
            info.Add("Environment", EnvironmentManager.Environment.ToDescription());
            info.Add("PlantId", maintenance.Plant.Id);
            info.Add("RMO", maintenance.RMO);
            if (deviceMaintenance != null)
            {
                info.Add("SapId", deviceMaintenance.SapId);
                info.Add("SerialNumber", deviceMaintenance.SerialNumber);
            }
            Telemetry.TrackException(ex, message, true, info);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Makes sure an entry exists for the equipment, then selects it and navigates. A new entry
        /// copies the equipment's data and takes accessories from the newest earlier entry. It is
        /// then added to the list, which raises ListChanged, and written locally.
        /// </summary>
        public void NavigateToDeviceMaintenance(string equipmentId)
        {
            if (Maintenance.DeviceMaintenances.GetByEquipmentId(equipmentId) == null)
            {
                Equipment equipment = getEquipmentById(equipmentId);
                // Timestamp is the later of the maintenance start date and the breaker production
                // date. When there is no equipment or no production date, the lifted comparison
                // with null is false and the start date is used. Missing equipment leaves most
                // fields null and SlaveId at 0.
                DeviceMaintenance deviceMaintenance = new DeviceMaintenance
                {
                    EquipmentId = equipmentId,
                    SerialNumber = equipment?.SerialNumber,
                    SlaveId = equipment?.SlaveId ?? 0,
                    Rmo = Maintenance.RMO,
                    Timestamp = Maintenance.StartDate < equipment?.CBProductionDate ? equipment.CBProductionDate.Value : Maintenance.StartDate,
                    TagName = equipment?.CbTagName,
                    RatedVoltage = equipment?.RatedVoltage,
                    CBProductionDate = equipment?.CBProductionDate,
                    MainboardSoftwareMajorVersion = equipment?.MainboardSoftwareMajorVersion,
                    MainboardSoftwareMinorVersion = equipment?.MainboardSoftwareMinorVersion,
                    TripUnitSoftwareMajorVersion = equipment?.TripUnitSoftwareMajorVersion,
                    TripUnitSoftwareMinorVersion = equipment?.TripUnitSoftwareMinorVersion,
                    CBType = equipment?.CbType,
                    CBSerialNumber = equipment?.CbSerialNumber,
                    TripUnitType = equipment?.TripUnitType,
                    CustomEnvironmentalPresetId = equipment != null && equipment.EnvironmentalSet != null
                                                  ? equipment.EnvironmentalSet.Id
                                                  : null,
                };
                loadExistingAccessories(deviceMaintenance);
                Maintenance.DeviceMaintenances.Add(deviceMaintenance);
                SerializationManager.WriteLocal(deviceMaintenance, isLocalView);
            }
            // Looked up again, so new and existing entries are selected the same way.
            SelectedDeviceMaintenance = _maintenance.DeviceMaintenances.GetByEquipmentId(equipmentId);
            NavigateTo("DeviceMaintenance");
        }

        /// <summary>
        /// Asks for confirmation first. On Yes the local file is deleted before the entry leaves
        /// the list; on No nothing changes. An unknown equipment Id does nothing.
        /// </summary>
        public void DeleteDeviceMaintenance(string equipmentId)
        {
            if (Maintenance.DeviceMaintenances.GetByEquipmentId(equipmentId) != null)
            {
                if (MessageService.ShowYesNo(DianaLocals.DeleteDeviceReport, ConfirmationBoxImageType.Question, SharedLocals.Yes, SharedLocals.No) == DialogResult.Yes)
                {
                    DeviceMaintenance deviceMaintenance = Maintenance.DeviceMaintenances.GetByEquipmentId(equipmentId);
                    SerializationManager.DeleteLocal(deviceMaintenance, isLocalView);
                    Maintenance.DeviceMaintenances.Remove(deviceMaintenance);
                }
            }
        }

        public void GenerateDeviceMaintenanceReport(string equipmentId)
        {
            // The lookup is done before the try so the entry, null or not, can be passed to
            // trackException.
            var deviceMaintenance = Maintenance != null ? Maintenance.DeviceMaintenances.GetByEquipmentId(equipmentId) : null;
            try
            {
                WaitingService.ShowWait(DianaLocals.GeneratingReport);

                XtraReport report = ReportHelper.GenerateDeviceMaintenanceReport(Maintenance, deviceMaintenance);

                // The wait form is closed before the save dialog opens. The catch also closes it
                // if report generation fails.
                WaitingService.CloseWait();

                // A 14-digit year-to-second stamp of the entry's Timestamp, followed by
                // "_Maintenance_", the serial number and ".pdf".
                string fileName = String.Format("{0:yyyyMMddHHmmss}_Maintenance_{1}.pdf", deviceMaintenance.Timestamp, deviceMaintenance.SerialNumber);
                saveReport(report, fileName);
            }
            catch (Exception ex)
            {
                WaitingService.CloseWait();
                MessageService.ShowError(DianaLocals.ErrorGeneratingDeviceReport);
                trackException(ex, "Error in generating device maintenance report", Maintenance, deviceMaintenance);
            }
        }

        public void GenerateMaintenanceReport()
        {
            try
            {
                WaitingService.ShowWait(DianaLocals.GeneratingReport);

                XtraReport report = ReportHelper.GenerateMaintenanceReport(Maintenance);

                WaitingService.CloseWait();

                // Same pattern as the device report, built from the maintenance start date and the
                // RMO.
                string fileName = String.Format("{0:yyyyMMddHHmmss}_Maintenance_{1}.pdf", Maintenance.StartDate, Maintenance.RMO);
                saveReport(report, fileName);
            }
            catch (Exception ex)
            {
                WaitingService.CloseWait();
                MessageService.ShowError(DianaLocals.ErrorGeneratingMainReport);
                trackException(ex, "Error in generating maintenance report", Maintenance);
            }
        }

        public async Task UploadDeviceMaintenance(string equipmentId)
        {
            // An equipment without an entry is ignored without any message.
            if (Maintenance.DeviceMaintenances.GetByEquipmentId(equipmentId) != null)
            {
                var dm = Maintenance.DeviceMaintenances.GetByEquipmentId(equipmentId);
                try
                {
                    WaitingService.ShowWait(string.Format(DianaLocals.UploadReport, dm.TagName));
                    await uploadDeviceMaintenace(dm).ConfigureAwait(true);
                }
                catch (Exception ex)
                {
                    // The wait form is closed before the error is shown, and finally closes it
                    // after a successful upload too.
                    WaitingService.CloseWait();
                    MessageService.ShowError(DianaLocals.ExceptionUploadingReports + Environment.NewLine + ex.Message);
                }
                finally
                {
                    WaitingService.CloseWait();
                }
            }
        }

        /// <summary>
        /// Queries the server status for one entry behind a wait form. An equipment without an
        /// entry is ignored, and exceptions are shown as an error message.
        /// </summary>
        public async Task GetDeviceMaintenancesUploadStatus(string equipmentId)
        {
            if (Maintenance.DeviceMaintenances.GetByEquipmentId(equipmentId) != null)
            {
                var dm = Maintenance.DeviceMaintenances.GetByEquipmentId(equipmentId);
                try
                {
                    WaitingService.ShowWait(string.Format(DianaLocals.CheckReportStatus, dm.TagName));
                    await getDeviceMaintenanceUploadStatus(dm).ConfigureAwait(true);
                }
                catch (Exception ex)
                {
                    WaitingService.CloseWait();
                    MessageService.ShowError(DianaLocals.ExceptionCheckReportStatus + Environment.NewLine + ex.Message);
                }
                finally
                {
                    WaitingService.CloseWait();
                }
            }
        }

        /// <summary>
        /// Validates the session's selected device and builds a not-connected equipment from it.
        /// The equipment is added to the selected panel only when the flyout dialog returns OK;
        /// otherwise it is discarded.
        /// </summary>
        public void AddDevice()
        {
            var selectedDevice = Session.Devices.SelectedDevice;
            if (addDeviceTester(selectedDevice))
            {
                var deviceTester = EquipmentNotConnectedBuilder.Build(selectedDevice);
                if (DialogService.ShowFlyoutDialog(DialogType.DianaAddDevice, deviceTester) == DialogResult.OK)
                {
                    SelectedPanel.NotConnectedDevices.Add(deviceTester);
                }
            }
        }

        /// <summary>
        /// Only raises NavigateToChild; with no subscriber nothing happens.
        /// </summary>
        public void NavigateTo(string name)
        {
            NavigateToChild?.Invoke(this, name);
        }

        #endregion
    }
}
