/*
 * Fills the plant list from a local view unit reached over HTTPS. Connect needs a token in
 * LocalViewApi. It asks the user for an IP address, checks it, builds the HTTP client for HostName
 * and then calls DownloadPlants. DownloadPlants fetches the plant configuration as a zip and saves
 * it in the temp folder. It extracts the zip into a subfolder named after the archive's parent
 * directory, reads plant.xml into _plants, downloads histories and rebuilds the tiles. Login,
 * logout, download and environment controls are hidden. Only the presence of an account decides
 * whether downloading is allowed.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Threading.Tasks;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using EkipConnect.Helpers;
using EkipConnect.Models.Service.Diana;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Account;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.LocalView;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Message;
using EkipConnect.Services.Telemetering;
using EkipConnect.Services.Waiting;

namespace EkipConnect.Modules.Service.LocalView
{
    public class PlantCollectionViewModel : Diana.PlantCollectionViewModel
    {
        protected override bool isLocalView
        {
            get { return true; }
        }

        public bool Connected
        {
            get;
            set;
        }

        public string HostName
        {
            // Built on each read from the current IpAddress, so it reflects the address only after
            // Connect has stored the confirmed value.
            get { return $"https://{IpAddress}:5003"; }
        }

        public override string Title
        {
            // Wraps the fixed caption in a color tag whose hex value comes from the current theme
            // color.
            get { return $@"<color={Helpers.ColorHelper.HexConverter(ThemeManager.Theme.Color)}>Local View</color>"; }
        }

        public override string Description
        {
            get { return DianaLocals.ConnectToLocalView; }
        }

        public override bool LoginVisible
        {
            get { return false; }
        }

        public override bool LogoutVisible
        {
            get { return false; }
        }

        public override bool ConnectVisible
        {
            get { return true; }
        }

        public override bool DownloadVisible
        {
            get { return false; }
        }

        public override bool EnvironmentVisible
        {
            get { return false; }
        }

        public override bool DownloadPlantsAllowed
        {
            // The account presence gates downloading, not a login, which is why the login and
            // logout controls are hidden.
            get { return EkipConnectAccount.Instance.AccountPresent; }
        }

        public override string DownloadPlantsForbiddenReason
        {
            get { return DianaLocals.DownloadPlantsForbiddenLocalView; }
        }

        public override string Username
        {
            get { return EkipConnectAccount.Instance.UserName; }
        }

        /// <summary>
        /// Overridden to false; in this class the plant list is filled by DownloadPlants, which
        /// Connect calls after the client is set up.
        /// </summary>
        public override bool LoadPlantsOnShown => false;

        /// <summary>
        /// Downloads the single plant the unit offers and replaces _plants with it. Any exception
        /// other than InvalidOperationException skips the history download and the tile refresh and
        /// ends in a generic error message.
        /// </summary>
        public override async Task DownloadPlants()
        {
            try
            {
                Log.Debug("[DownloadPlants] start.", LogSender.LocalView);

                // Returns before the wait dialog is shown, although the finally block still calls
                // CloseWait.
                if (!DownloadPlantsAllowed)
                {
                    MessageService.ShowWarning(DownloadPlantsForbiddenReason);
                    return;
                }

                WaitingService.ShowWait(DianaLocals.TryDownloadingPlantFromLocalView);
                // ConfigureAwait(true) resumes on the captured context, so the message, waiting
                // and notification calls after each await run there.
                var localViewDownloadStatus = await LocalViewApi.GetPlantConfigurationFile().ConfigureAwait(true);

                // Cleared before the status check, so a failed download leaves the list empty.
                _plants.Clear();

                if (LocalViewApi.IsSuccessStatusCode(localViewDownloadStatus))
                {
                    WaitingService.CloseWait();

                    try
                    {
                        // Username is assigned before LocalViewPath is read.
                        SerializationManager.Username = Username;
                        var localPlantsFolder = SerializationManager.LocalViewPath;

                        if (!Directory.Exists(localPlantsFolder))
                        {
                            Directory.CreateDirectory(localPlantsFolder);
                            Log.Debug("[DownloadPlants] created directory " + localPlantsFolder + ".", LogSender.LocalView);
                        }

                        var temporaryFolder = PathHelper.Temp;

                        if (!Directory.Exists(temporaryFolder))
                        {
                            Directory.CreateDirectory(temporaryFolder);
                            Log.Debug("[DownloadPlants] created directory " + temporaryFolder + ".", LogSender.LocalView);
                        }

                        var plantZipFilename = Path.Combine(temporaryFolder, "plant.zip");

                        // FileMode.Create overwrites any plant.zip left by an earlier download.
                        using (var zipFile = new FileStream(plantZipFilename, FileMode.Create, FileAccess.ReadWrite))
                        {
                            await LocalViewApi.LocalViewPlantFile.CopyToAsync(zipFile).ConfigureAwait(true);
                            Log.Debug("[DownloadPlants] copy zip file to " + plantZipFilename + ".", LogSender.LocalView);
                        }

                        string extractToDirectory = null;
                        string parentDirectoryName = null;

                        using (var zipArchive = ZipFile.OpenRead(plantZipFilename))
                        {
                            parentDirectoryName = zipArchive.GetParentDirectoryName();
                            Log.Debug("[DownloadPlants] get plantId " + parentDirectoryName + " from " + plantZipFilename + ".", LogSender.LocalView);

                            // An archive without a parent directory name fails here and is
                            // reported by the outer catch.
                            if (parentDirectoryName == null)
                                throw new NullReferenceException("Plant parent directory name is null.");

                            extractToDirectory = Path.Combine(PathHelper.Temp, parentDirectoryName);

                            // The root gets exactly one trailing separator so that the prefix test
                            // matches only paths inside it. For a temp folder "C:\Temp",
                            // "C:\Temp\P1" passes. "C:\Temp2\x" fails because "C:\Temp\" is not
                            // its prefix. A name such as "..\x" resolves outside the root and
                            // throws InvalidDataException.
                            var temporaryRoot = Path.GetFullPath(temporaryFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                            var extractFullPath = Path.GetFullPath(extractToDirectory);

                            if (!extractFullPath.StartsWith(temporaryRoot, StringComparison.OrdinalIgnoreCase))
                                throw new InvalidDataException("Plant parent directory name is not valid.");

                            // The true argument lets files from a previous extraction of the same
                            // plant be replaced.
                            zipArchive.ExtractFilesToDirectory(extractToDirectory, true);
                            Log.Debug("[DownloadPlants] extracted files from archive " + plantZipFilename + " to directory " + extractToDirectory + ".", LogSender.LocalView);
                        }

                        Log.Debug("[DownloadPlants] reading file " + Path.Combine(extractToDirectory, "plant.xml") + ".", LogSender.LocalView);
                        // plant.xml is read from the extracted folder, not the local view folder.
                        var plantInfo = SerializationManager.ReadPlant(Path.Combine(extractToDirectory, "plant.xml"));

                        // When the reader returns null, _plants stays empty, yet histories and
                        // tiles are still processed below.
                        if (plantInfo != null)
                        {
                            var localFileName = Path.Combine(localPlantsFolder, "plant.xml");
                            var localFileExists = File.Exists(localFileName);
                            // Marked as checked when a plant.xml already exists in the local view
                            // folder.
                            _plants.Add(new LocalPlantInfo(plantInfo) { IsChecked = localFileExists });
                        }
                    }
                    catch (InvalidOperationException exception)
                    {
                        // Only parsing failures of this type are handled here. Execution then
                        // continues to the history download, the tile refresh and the success
                        // notification.
                        Log.Debug("[DownloadPlants] InvalidOperationException." + Environment.NewLine + exception.Message, LogSender.LocalView);
                        var errorMessage = DianaLocals.ExceptionParsingLocalViewPlant + Environment.NewLine + exception.Message;
                        Telemetry.TrackException(exception, errorMessage, true);
                        MessageService.ShowError(errorMessage);
                    }

                    // Histories are downloaded for whatever _plants holds, which is zero or one
                    // plant, before the tiles are rebuilt from it.
                    WaitingService.CloseWait();
                    Log.Debug("[DownloadPlants] call DownloadHistories.", LogSender.LocalView);
                    await new DownloadHistoriesViewModel(_plants).DownloadHistories(true).ConfigureAwait(true);
                    LoadPlantTileCollection();
                    Services.Notification.NotificationService.ShowNotification(SharedLocals.DownloadCompleted, Services.Notification.NotificationType.Success);
                }
                else
                {
                    // A non-success status shows the API's error description inserted into the
                    // localized message.
                    WaitingService.CloseWait();
                    MessageService.ShowError(string.Format(DianaLocals.ErrorReadingLocalViewPlant, LocalViewApi.ErrorDescription));
                }
            }
            catch (Exception ex)
            {
                // Catches IO errors, the invalid-path and missing-name exceptions, and failures
                // from histories or tiles. It logs them, reports them to telemetry and shows them.
                Log.Debug("[DownloadPlants] Exception." + Environment.NewLine + ex.Message, LogSender.LocalView);
                WaitingService.CloseWait();
                var errorMessage = DianaLocals.ExceptionReadingPlantFromLocalView + Environment.NewLine + ex.Message;
                Telemetry.TrackException(ex, errorMessage, true);
                MessageService.ShowError(errorMessage);
            }
            finally
            {
                // Runs on every path, including the early return, so the wait dialog is never left
                // open.
                WaitingService.CloseWait();
                Log.Debug("[DownloadPlants] end.", LogSender.LocalView);
            }
        }

        /// <summary>
        /// Without a token it warns and stops before showing any dialog. Cancelling the dialog ends
        /// the method without changes.
        /// </summary>
        public override async Task Connect()
        {
            Log.Debug("Connect start.", LogSender.LocalView);

            if (!LocalViewApi.HasToken)
            {
                Log.Debug("Connect token not present.", LogSender.LocalView);
                MessageService.ShowWarning(DianaLocals.LocalViewHasNotToken);
                return;
            }

            Log.Debug("Connect token present.", LogSender.LocalView);
            // The dialog is prefilled with the last confirmed address, and the user edits it
            // through this view model.
            var vm = new ConnectViewModel { IpAddress = IpAddress };
            var result = DialogService.ShowFlyoutDialog(DialogType.ConnectToLocalView, vm, SharedLocals.ConnectToLocalView, new[]
            {
                new FlyoutCommand { Result = System.Windows.Forms.DialogResult.Cancel, Text = SharedLocals.Cancel },
                new FlyoutCommand { Result = System.Windows.Forms.DialogResult.OK, Text = SharedLocals.OK }
            }, null, false);

            if (result == System.Windows.Forms.DialogResult.OK)
            {
                // An invalid entry is rejected without changing IpAddress, so the previous value
                // is kept.
                if (!Helpers.NetworkHelper.IsIpAddressValid(vm.IpAddress))
                {
                    Log.Debug("Connect ip address " + vm.IpAddress + " not valid.", LogSender.LocalView);
                    MessageService.ShowWarning(DianaLocals.InvalidIpAddress);
                    return;
                }

                Log.Debug("Connect ip address " + vm.IpAddress + " is valid.", LogSender.LocalView);
                // Must be stored before TryCreateHttpClient, because HostName is derived from
                // IpAddress.
                IpAddress = vm.IpAddress;

                // On failure the error description from LocalViewApi is shown, and no download is
                // attempted.
                if (!LocalViewApi.TryCreateHttpClient(HostName))
                {
                    Log.Debug("Connect try create http client fail.", LogSender.LocalView);
                    MessageService.ShowError(DianaLocals.LocalViewConnectionFail + Environment.NewLine + LocalViewApi.ErrorDescription + @".");
                    return;
                }

                Log.Debug("Connect try create http client success.", LogSender.LocalView);
                // Plants are downloaded straight away once the client exists, so connecting and
                // downloading happen in one step.
                await DownloadPlants().ConfigureAwait(true);
                Log.Debug("Connect end.", LogSender.LocalView);
            }
        }

        #region Public Properties

        /// <summary>
        /// Initial value used to prefill the connect dialog until the user confirms a different
        /// valid address.
        /// </summary>
        public string IpAddress { get; set; } = "192.168.2.1";

        #endregion
    }
}
