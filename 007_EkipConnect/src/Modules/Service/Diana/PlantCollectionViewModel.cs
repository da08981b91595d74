using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using EkipConnect.Helpers;
using EkipConnect.Models.Service.Diana;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Account;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Message;
using EkipConnect.Services.SmartVision;
using EkipConnect.Services.Telemetering;
using EkipConnect.Services.Waiting;

namespace EkipConnect.Modules.Service.Diana
{
    /// <summary>
    /// The plants kept on this machine for the signed-in user, one tile each, and the download of
    /// plants and their maintenance histories from the cloud. Opening a plant goes on to its
    /// maintenances.
    /// </summary>
    public class PlantCollectionViewModel : ViewModelBase
    {
        /// <summary>
        /// The plants offered for download, filled by DownloadPlants.
        /// </summary>
        protected readonly List<LocalPlantInfo> _plants = new List<LocalPlantInfo>();

        private PlantInfo _selectedPlant;

        public event EventHandler<string> NavigateToChild;

        public event EventHandler SelectedPlantChanged;

        /// <summary>
        /// Passed to every local read and write; the local-controller variant overrides it.
        /// </summary>
        protected virtual bool isLocalView => false;

        public PlantInfoCollection Plants { get; private set; } = new PlantInfoCollection();

        public PlantTileCollection PlantTiles { get; } = new PlantTileCollection();

        public PlantInfo SelectedPlant
        {
            get => _selectedPlant;
            set
            {
                if (!ReferenceEquals(_selectedPlant, value))
                {
                    _selectedPlant = value;
                    SelectedPlantChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public virtual string Title => $@"<color={ColorHelper.HexConverter(ThemeManager.Theme.Color)}>{SharedLocals.Diana}</color>";

        public virtual string Description => SharedLocals.Plant;

        public virtual bool LoginVisible => !SmartVisionApi.Logged;

        public virtual bool LogoutVisible => SmartVisionApi.Logged;

        public virtual bool ConnectVisible => false;

        public virtual bool DownloadVisible => true;

        public virtual bool EnvironmentVisible => true;

        public virtual bool DownloadPlantsAllowed => SmartVisionApi.Logged;

        public virtual string DownloadPlantsForbiddenReason => SharedLocals.Login;

        /// <summary>
        /// Names the folder under which this user's plants are kept.
        /// </summary>
        public virtual string Username => SmartVisionApi.Username;

        /// <summary>
        /// Whether the view reads the local plants each time it is shown.
        /// </summary>
        public virtual bool LoadPlantsOnShown => true;

        /// <summary>
        /// Reads the plants kept on this machine for the user and rebuilds the tiles; with nobody
        /// signed in there are none.
        /// </summary>
        public void LoadPlantTileCollection()
        {
            SerializationManager.Username = Username;
            Plants = Username == null ? new PlantInfoCollection() : SerializationManager.ReadLocalPlants(isLocalView);

            PlantTiles.RaiseListChangedEvents = false;
            PlantTiles.Clear();
            foreach (var plant in Plants.OrderBy(x => x.Name, StringComparer.CurrentCultureIgnoreCase))
            {
                PlantTiles.Add(new PlantTile(plant));
            }
            PlantTiles.RaiseListChangedEvents = true;
            PlantTiles.ResetBindings();
        }

        public void OpenPlant(PlantInfo plant)
        {
            SelectedPlant = plant;
            NavigateTo("MaintenanceCollection");
        }

        public void Login()
        {
            EdcsAccount.Instance.Login(nameof(Diana));
            LoadPlantTileCollection();
        }

        public async Task Logout()
        {
            await EdcsAccount.Instance.Logout(nameof(Diana)).ConfigureAwait(true);
            LoadPlantTileCollection();
        }

        /// <summary>
        /// The Diana page has no local controller to connect to.
        /// </summary>
        public virtual Task Connect() => Task.CompletedTask;

        /// <summary>
        /// Fetches the user's plants and each plant's file into the temporary folder, lets the
        /// user check the plants to keep, then stores them with their maintenance histories.
        /// </summary>
        public virtual async Task DownloadPlants()
        {
            if (!DownloadPlantsAllowed)
            {
                MessageService.ShowWarning(DownloadPlantsForbiddenReason);
                return;
            }

            try
            {
                WaitingService.ShowWait(SharedLocals.Download);
                _plants.Clear();

                if (!SmartVisionApi.IsSuccessStatusCode(await SmartVisionApi.GetPlants().ConfigureAwait(true)))
                {
                    WaitingService.CloseWait();
                    MessageService.ShowError(SharedLocals.DownloadError + Environment.NewLine + SmartVisionApi.ErrorDescription);
                    return;
                }

                SerializationManager.Username = Username;
                Directory.CreateDirectory(PathHelper.Temp);
                foreach (var plant in SmartVisionApi.Plants)
                {
                    if (!SmartVisionApi.IsSuccessStatusCode(await SmartVisionApi.GetPlantFile(plant.Id).ConfigureAwait(true)))
                    {
                        Log.Warning($"Plant {plant.Id}: {SmartVisionApi.ErrorDescription}", LogSender.Diana);
                        continue;
                    }

                    // The archive holds PlantId\plant.xml; it lands in the temporary plant folder
                    // that DownloadHistories copies from.
                    var zipFileName = Path.Combine(PathHelper.Temp, plant.Id + ".zip");
                    using (var file = new FileStream(zipFileName, FileMode.Create, FileAccess.Write))
                    {
                        await SmartVisionApi.DianaPlantFile.CopyToAsync(file).ConfigureAwait(true);
                    }
                    using (var archive = ZipFile.OpenRead(zipFileName))
                    {
                        ZipArchiveHelper.ExtractFilesToDirectory(archive, Path.Combine(PathHelper.Temp, plant.Id), false);
                    }

                    var plantInfo = SerializationManager.ReadPlant(Path.Combine(PathHelper.Temp, plant.Id, "plant.xml"));
                    if (plantInfo != null)
                    {
                        _plants.Add(new LocalPlantInfo(plantInfo)
                        {
                            IsChecked = File.Exists(Path.Combine(SerializationManager.GetLocalPath(isLocalView), plant.Id, "plant.xml"))
                        });
                    }
                }
                WaitingService.CloseWait();

                var viewModel = new DownloadHistoriesViewModel(_plants);
                var result = DialogService.ShowFlyoutDialog(DialogType.DownloadHistories, viewModel, SharedLocals.Download, new[]
                {
                    new FlyoutCommand { Result = DialogResult.Cancel, Text = SharedLocals.Cancel },
                    new FlyoutCommand { Result = DialogResult.OK, Text = SharedLocals.Download }
                });

                if (result == DialogResult.OK)
                {
                    await viewModel.DownloadHistories().ConfigureAwait(true);
                    LoadPlantTileCollection();
                    Services.Notification.NotificationService.ShowNotification(SharedLocals.DownloadCompleted, Services.Notification.NotificationType.Success);
                }
            }
            catch (Exception ex)
            {
                WaitingService.CloseWait();
                Telemetry.TrackException(ex, "Exception while downloading plants." + Environment.NewLine + ex.Message, true);
                MessageService.ShowError(SharedLocals.DownloadError + Environment.NewLine + ex.Message);
            }
            finally
            {
                WaitingService.CloseWait();
            }
        }

        public void NavigateTo(string name) => NavigateToChild?.Invoke(this, name);
    }
}
