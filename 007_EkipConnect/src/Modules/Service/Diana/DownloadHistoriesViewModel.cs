/*
 * Imports plant maintenance histories from the SmartVision service into local storage for each
 * selected plant. DownloadHistories walks PlantsList and first copies each plant's plant.xml from
 * its temp folder into the local plant folder. It then downloads a history archive, extracts it
 * into a shared temp folder, and rewrites each parsed DeviceMaintenance as a synced local file
 * named by its SapId. The virtual folder, request and stream members let a derived class change
 * where files come from and go to, and isLocalView picks the local storage root. Failures are
 * counted per file and per plant in _errors and reported together once the loop ends.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.Service.Diana;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Message;
using EkipConnect.Services.SmartVision;
using EkipConnect.Services.Telemetering;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace EkipConnect.Modules.Service.Diana
{
    public class DownloadHistoriesViewModel : ViewModelBase
    {
        private List<LocalPlantInfo> _plantsList;
        private bool _downloading;
        /// <summary>
        /// Failure count for the current DownloadHistories run, reset to zero at its start. A bad
        /// history file and a failed plant each add one, so one plant can add several: two
        /// unparsable files in plant A plus an exception in plant B give 3.
        /// </summary>
        protected int _errors;

        public DownloadHistoriesViewModel(List<LocalPlantInfo> plantsList)
        {
            _plantsList = plantsList;
        }

        /// <summary>
        /// Passed to SerializationManager.GetLocalPath to choose the root under which imported
        /// maintenance files are written; false here, and derived classes may override it.
        /// </summary>
        protected virtual bool isLocalView =>  false;

        public List<LocalPlantInfo> PlantsList
        {
            get
            {
                return _plantsList;
            }
            // Assigns only on change and raises no property notification, so bindings do not see a
            // replaced list.
            set
            {
                if (_plantsList != value)
                {
                    _plantsList = value;
                }
            }
        }

        public bool Downloading
        {
            get
            {
                return _downloading;
            }
            // Raises the notification on every assignment, even when the value is unchanged;
            // DownloadHistories sets it true before the plant loop and false after it.
            set
            {
                _downloading = value;
                OnPropertyChanged("Downloading");
            }
        }

        public virtual string GetLocalPlantFolder(string plantId)
        {
            return Path.Combine(SerializationManager.DianaPath, plantId);
        }

        public virtual string GetTempPlantFolder(string plantId)
        {
            return Path.Combine(PathHelper.Temp, plantId);
        }
        /// <summary>
        /// The caller checks the returned status code and then reads HistoryFile for the downloaded
        /// content.
        /// </summary>
        public virtual Task<HttpStatusCode> GetHistoryFileTask(string plantId = null)
        {
            return SmartVisionApi.GetHistoryFile(plantId, 1000);
        }

        public virtual Stream HistoryFile => SmartVisionApi.DianaHistoryFile;

        /// <summary>
        /// Normalizes folder to a full path ending in exactly one separator before the prefix test,
        /// so a sibling such as C:\d\p10 is not taken as inside C:\d\p1; case is ignored. Example:
        /// folder C:\d\p1 and file C:\d\p1\..\x resolve to C:\d\p1\ and C:\d\x, so the result is
        /// false.
        /// </summary>
        private static bool IsInsideFolder(string folder, string file)
        {
            var root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(file).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        public virtual async Task DownloadHistories(bool downloadAll = false)
        {
            Log.Debug("[DownloadHistories] start.", LogSender.Diana);

            // A null or empty list returns before Downloading is set, so no busy state, no error
            // reset and no message occur.
            if (this.PlantsList == null || this.PlantsList.Count == 0)
            {
                return;
            }

            this.Downloading = true;
            _errors = 0;
            // downloadAll bypasses the IsChecked selection. Each plant runs in its own try, so one
            // failure is counted and the loop moves on to the next plant.
            foreach (var plant in this.PlantsList.Where(x=> downloadAll || x.IsChecked))
            {
                try
                {
                Log.Debug("[DownloadHistories] for plant " + plant.Id + ".", LogSender.Diana);
                var plantFolder = this.GetLocalPlantFolder(plant.Id);
                var plantTempFolder = this.GetTempPlantFolder(plant.Id);

                if (!Directory.Exists(plantFolder))
                {
                    Log.Debug("[DownloadHistories] create directory " + plantFolder + ".", LogSender.Diana);
                    Directory.CreateDirectory(plantFolder);
                }

                Log.Debug("[DownloadHistories] copy file " + Path.Combine(plantTempFolder, "plant.xml") + " to " + Path.Combine(plantFolder, "plant.xml") + ".", LogSender.Diana);
                // Overwrites any existing plant.xml. If the temp copy is missing this throws, the
                // outer catch counts one error, and both the history import and the temp cleanup
                // for this plant are skipped.
                File.Copy(Path.Combine(plantTempFolder, "plant.xml"), Path.Combine(plantFolder, "plant.xml"), true);

                string historyFilesFolder;
                // A failed status or a null stream skips the import without counting an error; the
                // temp cleanup below still runs.
                if (SmartVisionApi.IsSuccessStatusCode(await this.GetHistoryFileTask(plant.Id).ConfigureAwait(false)) && this.HistoryFile != null)
                {
                    var path = Path.Combine(PathHelper.Temp, "history.zip");
                    // FileMode.Create truncates the single shared history.zip, so each plant's
                    // archive replaces the previous one; the using closes the file before
                    // ZipFile.OpenRead reopens it.
                    using (var zipFile = new FileStream(path, FileMode.Create, FileAccess.ReadWrite))
                    {
                        Log.Debug("[DownloadHistories] copy file to " + path + ".", LogSender.Diana);
                        await HistoryFile.CopyToAsync(zipFile).ConfigureAwait(true);
                    }

                    historyFilesFolder = Path.Combine(PathHelper.Temp, "history");
                    // Removing the folder left by an earlier plant or run means the loop below
                    // only sees files from this archive.
                    if (Directory.Exists(historyFilesFolder))
                    {
                        Log.Debug("[DownloadHistories] delete folder " + historyFilesFolder + ".", LogSender.Diana);
                        Directory.Delete(historyFilesFolder, true);
                    }

                    using (var archive = ZipFile.OpenRead(Path.Combine(PathHelper.Temp, "history.zip")))
                    {
                        Log.Debug("[DownloadHistories] extract file " + Path.Combine(PathHelper.Temp, "history.zip") + " to folder " + historyFilesFolder + ".", LogSender.Diana);
                        archive.ExtractFilesToDirectory(historyFilesFolder, true);
                    }

                    // GetFiles lists only the top level of the extracted folder, so entries inside
                    // subfolders are not imported.
                    foreach (var file in Directory.GetFiles(Path.Combine(PathHelper.Temp, "history")))
                    {
                        try
                        {
                            Log.Debug("[DownloadHistories] deserialize DeviceMaintenance from " + file + ".", LogSender.Diana);
                            var maintenance = SerializationManager.ReadDeviceMaintenance(file);
                            // A null result is skipped without counting an error.
                            if (maintenance != null)
                            {
                                maintenance.InSync = true;
                                maintenance.UploadStatus = MaintenanceUploadStatus.Completed;
                                var plantLocalFolder = Path.Combine(SerializationManager.GetLocalPath(isLocalView), plant.Id);
                                var destinationFile = Path.Combine(plantLocalFolder, maintenance.SapId);
                                // SapId comes from the downloaded file. Path.Combine returns it
                                // unchanged when it is rooted, and '..' segments can leave the
                                // folder, so such a destination is counted as an error and the
                                // file is skipped.
                                if (!IsInsideFolder(plantLocalFolder, destinationFile))
                                {
                                    _errors++;
                                    Log.Debug("[DownloadHistories] invalid SapId in " + file + ".", LogSender.Diana);
                                    continue;
                                }
                                Log.Debug("[DownloadHistories] serialize DeviceMaintenance to " + destinationFile + ".", LogSender.Diana);
                                SerializationManager.WriteLocal(maintenance, destinationFile);
                            }
                        }
                        catch (InvalidOperationException exception)
                        {
                            // Only InvalidOperationException is handled per file: it is counted,
                            // reported with plant and file name, and the next file is tried. Any
                            // other exception reaches the outer catch and ends this plant's
                            // processing.
                            _errors++;
                            var data = new Dictionary<string, string> { { "PlantId", plant.Id }, { "Filename", file }, { "Type", "DeviceMaintenance" } };
                            Telemetry.TrackException(exception, "Exception while parsing plant history." + Environment.NewLine + exception.Message, true, data);
                            Log.Debug("[DownloadHistories] InvalidOperationException "+ exception.Message +".", LogSender.Diana);
                        }
                    }

                    // Deletes the extracted files after import; history.zip itself stays in Temp
                    // and is overwritten for the next plant.
                    if (Directory.Exists(historyFilesFolder))
                    {
                        Log.Debug("[DownloadHistories] delete folder " + historyFilesFolder + ".", LogSender.Diana);

                        Directory.Delete(historyFilesFolder, true);
                    }
                }

                if (Directory.Exists(plantTempFolder))
                {
                    Log.Debug("[DownloadHistories] delete folder " + plantTempFolder + ".", LogSender.Diana);
                    Directory.Delete(plantTempFolder, true);
                }

                // Removes a sibling archive named after the plant's temp folder, e.g. Temp\P1.zip
                // for plant P1, when present.
                if (File.Exists(plantTempFolder + ".zip"))
                {
                    Log.Debug("[DownloadHistories] delete file " + plantTempFolder + ".zip.", LogSender.Diana);
                    File.Delete(plantTempFolder + ".zip");
                }
                }
                catch (Exception exception)
                {
                    // Counts one error for the failed plant and reports it with the plant id; the
                    // loop then continues with the next plant.
                    _errors++;
                    var data = new Dictionary<string, string> { { "PlantId", plant.Id } };
                    Telemetry.TrackException(exception, "Exception while downloading plant history." + Environment.NewLine + exception.Message, true, data);
                    Log.Debug("[DownloadHistories] Exception " + exception.Message + ".", LogSender.Diana);
                }
            }

            this.Downloading = false;
            if (_errors > 0)
            {
                // One message for the whole run, with the total error count formatted into the
                // localized text.
                MessageService.ShowError(string.Format(DianaLocals.UnableToDownload, _errors));
            }
            Log.Debug("[DownloadHistories] end.", LogSender.Diana);
        }
    }
}
