/*
 * Checks for, downloads and installs an application update through static state shared by all
 * callers. DownloadEkipConnectAsync refreshes the library's zip URL and version, recreates a
 * download folder and saves the zip there under a name that carries the version, reporting
 * progress through Progress. UpdateAvailable, UpdateFileName and UpdateVersion read that folder
 * back on each access, so they reflect what is on disk rather than anything held in memory.
 * Install extracts the zip, verifies setup.exe with Authenticator, starts it and exits the
 * application. Status and Progress raise their events only when the value actually changes, and
 * each of the three operations sets Status back to Idle in a finally block.
 */
using System;
using EkipConnect.Helpers;
using EkipConnect.Services.Authentication;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EkipConnect.Services.DRAVEVIOLibrary
{
    public static class SoftwareUpdater
    {
        #region Variables

        private static SoftwareUpdaterStatus _status;
        private static int _progress;
        /// <summary>
        /// Replaced by a new source on each download; it stays null until the first download
        /// starts, so cancelling before then does nothing.
        /// </summary>
        private static CancellationTokenSource _cts;

        #endregion

        #region Properties

        public static Version LibraryVersion
        {
            get => DRAVEVIOLibrary.EkipConnectVersion;
        }

        public static Version AppVersion
        {
            get => Assembly.GetExecutingAssembly().GetName().Version;
        }

        public static bool UpdateAvailable
        {
            get
            {
                string path = Path.Combine(PathHelper.DownloadsPath, "EkipConnect");

                if (Directory.Exists(path))
                    return Directory.GetFiles(path).Any(x => Path.GetFileNameWithoutExtension(x).StartsWith("EkipConnect") && Path.GetExtension(x) == ".zip");

                return false;
            }
        }

        public static string UpdateFileName
        {
            get
            {
                if (!UpdateAvailable) return null;

                string path = Path.Combine(PathHelper.DownloadsPath, "EkipConnect");
                // The UpdateAvailable check above ensures at least one match exists, and the first
                // match in enumeration order is returned.
                return Directory.GetFiles(path).First(x => Path.GetFileNameWithoutExtension(x).StartsWith("EkipConnect") && Path.GetExtension(x) == ".zip");
            }
        }

        public static Version UpdateVersion
        {
            get
            {
                if (!UpdateAvailable) return null;

                string fileName = Path.GetFileNameWithoutExtension(UpdateFileName).Replace("EkipConnect", string.Empty);

                if (!Version.TryParse(fileName, out Version result)) return null;

                return result;
            }
        }

        public static SoftwareUpdaterStatus Status
        {
            get => _status;
            set
            {
                // Assigning the current value again raises no event; the sender is null because
                // the class is static.
                if (_status != value)
                {
                    _status = value;
                    StatusChanged?.Invoke(null, EventArgs.Empty);
                }
            }
        }

        public static int Progress
        {
            get => _progress;
            set
            {
                // Progress values come from the download's IProgress callback, and repeated equal
                // values do not raise ProgressChanged again.
                if (_progress != value)
                {
                    _progress = value;
                    ProgressChanged?.Invoke(null, EventArgs.Empty);
                }
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Occur when status has been changed.
        /// </summary>
        public static event EventHandler StatusChanged;

        /// <summary>
        /// Occur when progress has been changed.
        /// </summary>
        public static event EventHandler ProgressChanged;
        #endregion

        #region Methods

        /// <summary>
        /// Refresh library version info.
        /// </summary>
        /// <returns></returns>
        public static async Task RefreshLibraryVersionAsync()
        {
            // The refresh refuses to start unless the updater is idle, and it throws instead of
            // waiting.
            if (Status != SoftwareUpdaterStatus.Idle) throw new InvalidOperationException("Software updater busy.");

            try
            {
                Status = SoftwareUpdaterStatus.CheckLibraryVersion;
                await DRAVEVIOLibrary.RefreshEkipConnectVersionAsync().ConfigureAwait(false);
            }
            finally
            {
                // Idle is restored even when the refresh throws, and the exception still reaches
                // the caller.
                Status = SoftwareUpdaterStatus.Idle;
            }
        }

        /// <summary>
        /// Download EkipConnect update software. Check for <see cref="UpdateAvailable"/>, <see cref="UpdateFileName"/> and <see cref="UpdateVersion"/>.
        /// </summary>
        /// <returns></returns>
        public static async Task DownloadEkipConnectAsync()
        {
            try
            {
                Progress = 0;
                Status = SoftwareUpdaterStatus.DownloadSoftware;

                // The URL and version are refreshed first because the zip name below is built from
                // LibraryVersion, which reads the refreshed library version.
                await DRAVEVIOLibrary.RefreshEkipConnectZipUrlAsync().ConfigureAwait(false);
                await DRAVEVIOLibrary.RefreshEkipConnectVersionAsync().ConfigureAwait(false);

                // Download ekipconnect zip file to update directory.
                string path = Path.Combine(PathHelper.DownloadsPath, "EkipConnect");

                // Delete ekipconnect update directory if already exist and then recreate.
                // It clean last files download.
                if (Directory.Exists(path)) Directory.Delete(path, true);
                // The folder is deleted and recreated so that the lookup properties do not see a
                // zip left by an earlier download.
                Directory.CreateDirectory(path);

                // Zip file with version number.
                string zipFileName = Path.Combine(path, $"EkipConnect{LibraryVersion}.zip");

                // Start download.
                await WebClientHelper.DownloadFileAsync(DRAVEVIOLibrary.EkipConnectZipUrl, zipFileName, new Progress<int>(x => Progress = x), (_cts = new CancellationTokenSource()).Token).ConfigureAwait(false);
            }
            catch (WebException)
            {
                // Ignore any download failure.
            }
            finally
            {
                // Idle is restored whether the download completes, fails with the swallowed
                // WebException or throws anything else, which still propagates.
                Status = SoftwareUpdaterStatus.Idle;
            }
        }

        /// <summary>
        /// Cancel software updater process.
        /// </summary>
        public static void CancelDownload()
        {
            // Signals the token passed to the most recent download; how quickly that download
            // stops depends on WebClientHelper.
            _cts?.Cancel();
        }

        /// <summary>
        /// Start install EkipConnect software update. Application will closed. Check for <see cref="UpdateAvailable"/>.
        /// </summary>
        public static void Install()
        {
            try
            {
                // Install requires a zip to be present first, normally one left by
                // DownloadEkipConnectAsync.
                if (!UpdateAvailable) throw new InvalidOperationException("Update file not available.");

                Status = SoftwareUpdaterStatus.UpdateSoftware;

                // Unzip zip file.
                string path = Path.GetDirectoryName(UpdateFileName);
                // The archive is extracted into the same folder that holds the zip, with the
                // overwrite flag set to true.
                using (var archive = ZipFile.OpenRead(UpdateFileName))
                    archive.ExtractFilesToDirectory(path, true);

                // Check file setup is available.
                string fileName = path + @"\setup.exe";
                // setup.exe must sit at the root of the extracted archive; otherwise installation
                // stops before anything is launched.
                if (!File.Exists(fileName)) throw new InvalidOperationException("setup.exe file not available.");

                // Authenticate setup executable.
                if (!Authenticator.IsTrusted(fileName))  throw new InvalidOperationException("setup.exe authentication failed.");

                // Start install process.
                Process.Start(fileName);

                // Close application.
                Application.Exit();
            }
            finally
            {
                // This also runs when any check above throws, and after Application.Exit has been
                // requested.
                Status = SoftwareUpdaterStatus.Idle;
            }
        }

        #endregion
    }
}
