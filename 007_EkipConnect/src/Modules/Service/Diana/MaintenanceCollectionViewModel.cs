/*
 * Manages the maintenances of one plant: selecting, creating, editing, deleting and uploading
 * them. Create and edit set SelectedMaintenance and raise NavigateToChild with "Maintenance",
 * leaving navigation to whoever handles that event. UploadMaintenance shows a wait indicator and,
 * unless SkipUploadPlantEdit is set, uploads the plant's client information as a zip. It then
 * uploads each unsynced device record of the chosen maintenance as its own zip, saves the sync
 * result locally and raises UploadCompleted. Virtual members let subclasses change local storage,
 * the title and the upload calls.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.Service.Diana;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Message;
using EkipConnect.Services.SmartVision;
using EkipConnect.Services.Telemetering;
using EkipConnect.Services.Waiting;
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EkipConnect.Modules.Service.Diana
{
    public class MaintenanceCollectionViewModel : ViewModelBase
    {
        private PlantInfo _plant;
        private Maintenance _selectedMaintenance;

        /// <summary>
        /// This flag is passed to every SerializationManager local write, path and delete call made
        /// here.
        /// </summary>
        protected virtual bool isLocalView => false;

        public event EventHandler PlantChanged;
        public event EventHandler SelectedMaintenanceChanged;
        public event EventHandler<string> NavigateToChild;
        public event EventHandler UploadCompleted;

        public PlantInfo Plant
        {
            get => _plant;
            set
            {
                // PlantChanged fires only when a different instance is assigned.
                if (!ReferenceEquals(_plant, value))
                {
                    _plant = value;
                    risePlantChanged();
                }
            }
        }

        public MaintenanceCollection Maintenances
        {
            get
            {
                if (Plant == null)
                {
                    return null;
                }

                return Plant.Maintenances;
            }
        }

        public Maintenance SelectedMaintenance
        {
            get => _selectedMaintenance;
            set
            {
                if (!ReferenceEquals(_selectedMaintenance, value))
                {
                    _selectedMaintenance = value;
                    riseSelectedMaintenanceChanged();
                }
            }
        }

        /// <summary>
        /// Wraps the plant name in a color tag whose value is the theme color converted to hex.
        /// </summary>
        public virtual string Title => $"<color={ColorHelper.HexConverter(ThemeManager.Theme.Color)}>{Plant.Name}</color>";

        public virtual string Description => string.Format(DianaLocals.DianaMaintenanceCollectionDescription, Plant.Name);

        public virtual bool SkipUploadPlantEdit => false;

        /// <summary>
        /// Subclasses can override these calls to send uploads and status queries elsewhere.
        /// </summary>
        public virtual Task<HttpStatusCode> UploadMaintenanceTask(string plantId, string fileName) => SmartVisionApi.UploadMaintenanceFile(plantId, fileName);

        public virtual Task<MaintenanceUploadStatus> GetMaintenanceUploadStatus(string plantId, string rmo, string sapId) => SmartVisionApi.GetMaintenanceUploadStatus(plantId, rmo, sapId);

        public virtual string ErrorDescription => SmartVisionApi.ErrorDescription;

        private void risePlantChanged()
        {
            PlantChanged?.Invoke(this, EventArgs.Empty);
        }

        private void riseSelectedMaintenanceChanged()
        {
            SelectedMaintenanceChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Serializes a PlantEdit built from the plant into the temp plantedit folder, zips that
        /// folder and uploads the zip. A failed upload shows an error but does not throw, so the
        /// device uploads still run afterwards.
        /// </summary>
        private async Task uploadPlantEdit()
        {
            PlantEdit plantEdit = new PlantEdit(_plant);

            if (!Directory.Exists(PathHelper.Temp))
            {
                Directory.CreateDirectory(PathHelper.Temp);
            }

            SerializationManager.Write(plantEdit, Path.Combine(PathHelper.Temp, @"plantedit\information.xml"));

            string zipPath = Path.Combine(PathHelper.Temp, "information.zip");

            // ZipFile.CreateFromDirectory throws if the target file already exists, so any earlier
            // zip is deleted first.
            if (File.Exists(zipPath))
            {
                File.Delete(zipPath);
            }

            ZipFile.CreateFromDirectory(Path.Combine(PathHelper.Temp, "plantEdit"), zipPath);

            var status = await SmartVisionApi.SetClientInformationFile(_plant.Id, zipPath)
                                             .ConfigureAwait(true);

            if (!SmartVisionApi.IsSuccessStatusCode(status))
            {
                MessageService.ShowError(DianaLocals.ErrorUploadingClientInfo + Environment.NewLine + ErrorDescription + ".");
            }
        }

        private async Task uploadDeviceMaintenances(Maintenance maintenance)
        {
            // Only records whose InSync flag is false are sent.
            foreach (var deviceMaintenance in maintenance.DeviceMaintenances.Where(x => !x.InSync))
            {
                // The record is written locally before zipping, so the zipped folder holds its
                // current state.
                SerializationManager.WriteLocal(deviceMaintenance, isLocalView);

                if (!Directory.Exists(PathHelper.Temp))
                {
                    Directory.CreateDirectory(PathHelper.Temp);
                }

                string zipPath = Path.Combine(PathHelper.Temp, "operation.zip");

                ZipArchiveHelper.ZipFromDirectory(SerializationManager.GetLocalPath(deviceMaintenance, isLocalView), zipPath);

                var status = await UploadMaintenanceTask(_plant.Id, zipPath)
                                .ConfigureAwait(true);

                // A failed upload leaves InSync false, so that record is sent again on the next
                // upload.
                deviceMaintenance.InSync = SmartVisionApi.IsSuccessStatusCode(status);

                if (deviceMaintenance.InSync)
                {
                    // The upload status is queried only after a successful upload.
                    deviceMaintenance.UploadStatus = await GetMaintenanceUploadStatus(deviceMaintenance.PlantId,
                                                                                      deviceMaintenance.Rmo,
                                                                                      deviceMaintenance.SapId).ConfigureAwait(true);
                }

                // Writing again persists the new InSync and UploadStatus values.
                SerializationManager.WriteLocal(deviceMaintenance, isLocalView);

                // Each failure shows its own error, and the loop continues with the next record.
                if (!SmartVisionApi.IsSuccessStatusCode(status))
                {
                    MessageService.ShowError(DianaLocals.ErrorUploadingManFile + Environment.NewLine + ErrorDescription + ".");
                }
            }
        }

        private void riseUploadCompleted() => UploadCompleted?.Invoke(this, EventArgs.Empty);

        public void NewMaintenance()
        {
            Maintenances.Add(new Maintenance());

            SelectedMaintenance = Plant.Maintenances.Last();

            NavigateTo("Maintenance");
        }

        public void EditMaintenance(Maintenance maintenance)
        {
            SelectedMaintenance = maintenance;
            NavigateTo("Maintenance");
        }

        public void DeleteMaintenance(Maintenance maintenance)
        {
            // Only a Yes answer deletes the local copy and then removes the maintenance from the
            // collection.
            if (MessageService.ShowYesNo(DianaLocals.DeleteMaintenance,
                                        ConfirmationBoxImageType.Question,
                                        SharedLocals.Yes,
                                        SharedLocals.No) == DialogResult.Yes)
            {
                SerializationManager.DeleteLocal(maintenance, isLocalView);
                Maintenances.Remove(maintenance);
            }
        }

        /// <summary>
        /// ConfigureAwait(true) resumes on the captured context, so the wait and message dialogs
        /// run there. Exceptions are tracked in telemetry and shown rather than rethrown, and the
        /// finally block raises UploadCompleted whether the upload succeeded or failed.
        /// </summary>
        public async Task UploadMaintenance(Maintenance maintenance)
        {
            try
            {
                WaitingService.ShowWait(string.Format(DianaLocals.UploadMainReports, _plant.Name));

                if (!SkipUploadPlantEdit)
                {
                    await uploadPlantEdit().ConfigureAwait(true);
                }

                await uploadDeviceMaintenances(maintenance).ConfigureAwait(true);

                WaitingService.CloseWait();
            }
            catch (Exception ex)
            {
                WaitingService.CloseWait();

                Telemetry.TrackException(ex, "Exception while uploading maintenance reports." + Environment.NewLine + ex.Message, true, null);

                MessageService.ShowError(DianaLocals.ExceptionUploadingReports + Environment.NewLine + ex.Message);
            }
            finally
            {
                WaitingService.CloseWait();
                riseUploadCompleted();
            }
        }

        public void NavigateTo(string name) => NavigateToChild?.Invoke(this, name);
    }
}
