/*
 * Downloads four firmware packages one after another. Each one asks DRAVEVIOLibrary for a download
 * URL, fetches a zip into a per-family subfolder of the firmware path, extracts it there and
 * deletes the zip. Static Status and Progress report the current phase and percentage through
 * events, and Status returns to Idle when Download ends in any way. DRAVEVIOLibrary builds query
 * addresses from the BaseAddressLibrary setting and reads each reply as plain text with default
 * network credentials: the application's zip URL, its version taken from a title, and the firmware
 * URLs.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using EkipConnect.Helpers;

using System.Text.RegularExpressions;

namespace EkipConnect.Services.DRAVEVIOLibrary
{
    public static class FirmwareUpdater
    {
        /// <summary>
        /// One static progress value is shared by all four downloads, so it moves back to whatever
        /// the next download reports.
        /// </summary>
        private static int _progress = 0;
        private static FirmwareUpdaterStatus _status;

        public static event EventHandler StatusChanged;
        public static event EventHandler ProgressChanged;

        public static int Progress 
        { 
            get => _progress;
            // The event fires only when the value changes, with a null sender.
            set
            {
                if (_progress != value)
                {
                    _progress = value;
                    ProgressChanged?.Invoke(null, EventArgs.Empty);
                }
            }
        }

        public static FirmwareUpdaterStatus Status 
        { 
            get => _status;
            // Changes only on an actual change, with a null sender, like Progress.
            set
            {
                if (_status != value)
                {
                    _status = value;
                    StatusChanged?.Invoke(null, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Each package has a fixed file name, firmware.zip, inside its own subfolder, and the zip
        /// is extracted into that same subfolder.
        /// </summary>
        private static async Task download(string downloadUrl, string folderName, IProgress<int> progress, CancellationToken ct)
        {
            //create a new folder for each firmware type.
            string subFolder = Path.Combine(PathHelper.FirmwarePath, folderName);
            if (!Directory.Exists(subFolder))
                Directory.CreateDirectory(subFolder);

            // create a zip file in a new folder
            string fileName = Path.Combine(subFolder, "firmware.zip");

            await WebClientHelper.DownloadFileAsync(downloadUrl, fileName, progress, ct).ConfigureAwait(false);

            // extract zip file and delete it
            using (ZipArchive archive = ZipFile.OpenRead(fileName))
                ZipArchiveHelper.ExtractFilesToDirectory(archive, Path.GetDirectoryName(fileName), false);

            // The delete comes after the using block so the archive is already closed; a file
            // still open could not be deleted.
            File.Delete(fileName);
        }

        private static async Task tryDownloadGardetixFirmware(IProgress<int> progress, CancellationToken token)
        {
            Status = FirmwareUpdaterStatus.DownloadFirmwareGardetix;
            
            string firmwareDownloadUrl = await DRAVEVIOLibrary.GetGardetixFirmwareUrlAsync();

            // Both Gardetix packages extract into the same Emax2 folder.
            await download(firmwareDownloadUrl, "Emax2", progress, token).ConfigureAwait(false);            
        }

        private static async Task tryDownloadGardetixAlternativeFirmware(IProgress<int> progress, CancellationToken token)
        {
            Status = FirmwareUpdaterStatus.DownloadFirmwareGardetixAlternative;

            string firmwareDownloadUrl = await DRAVEVIOLibrary.GetGardetixAlternativeFirmwareUrlAsync();

            await download(firmwareDownloadUrl, "Emax2", progress, token).ConfigureAwait(false);
        }

        private static async Task tryDownloadVittuoneFirmware(IProgress<int> progress, CancellationToken token)
        {
            Status = FirmwareUpdaterStatus.DownloadFirmwareVittuone;

            string firmwareDownloadUrl = await DRAVEVIOLibrary.GetVittuoneFirmwareUrlAsync();

            await download(firmwareDownloadUrl, "M4M", progress, token).ConfigureAwait(false);
        }

        private static async Task tryDownloadFinlandFirmware(IProgress<int> progress, CancellationToken token)
        {
            Status = FirmwareUpdaterStatus.DownloadFirmwareFinland;

            string firmwareDownloadUrl = await DRAVEVIOLibrary.GetFinlandFirmwareUrlAsync();

            await download(firmwareDownloadUrl, "TruOne", progress, token).ConfigureAwait(false);
        }

        /// <summary>
        /// The downloads run in order, and an exception in any one stops the rest. The token
        /// reaches only the file transfers, because the URL lookups take no token.
        /// </summary>
        public static async Task Download(CancellationToken token)
        {
            try
            {
                // download gardetix firmware
                await tryDownloadGardetixFirmware(new Progress<int>(x => Progress = x), token).ConfigureAwait(false);

                // download gardetix alternative firmware
                await tryDownloadGardetixAlternativeFirmware(new Progress<int>(x => Progress = x), token).ConfigureAwait(false);

                // download vittuone firmware
                await tryDownloadVittuoneFirmware(new Progress<int>(x => Progress = x), token).ConfigureAwait(false);

                // download finland firmware
                await tryDownloadFinlandFirmware(new Progress<int>(x => Progress = x), token).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Set in finally so listeners see Idle after success, failure or cancellation.
                Status = FirmwareUpdaterStatus.Idle;
            }
        }
    }
    /// <summary>
    /// Each query property reads the library base address from settings on every access and trims
    /// its trailing slash before adding the request path.
    /// </summary>
    public static class DRAVEVIOLibrary
    {
        private static string ekipConnectZipQuery => Properties.Settings.Default.BaseAddressLibrary.TrimEnd('/') + @"/Download.aspx?DocumentID=1SDC20011X3000&LanguageCode=en&DocumentPartId=&Action=printURL";

        private static string ekipConnectTitleQuery => Properties.Settings.Default.BaseAddressLibrary.TrimEnd('/') + @"/Download.aspx?DocumentID=1SDC20011X3000&LanguageCode=en&DocumentPartId=&Action=printTitle";

        private static string gardetixFirmwareZipQuery => Properties.Settings.Default.BaseAddressLibrary.TrimEnd('/') + @"/Download.aspx?DocumentID=1SDC200011X0030&LanguageCode=en&DocumentPartId=&Action=PrintUrl";

        private static string gardetixAlternativeFirmwareZipQuery => Properties.Settings.Default.BaseAddressLibrary.TrimEnd('/') + @"/Download.aspx?DocumentID=1SDC200011X0040&LanguageCode=en&DocumentPartId=&Action=PrintUrl";

        private static string vittuoneFirmwareZipQuery => Properties.Settings.Default.BaseAddressLibrary.TrimEnd('/') + @"/Download.aspx?DocumentID=1SDC200011X0100&LanguageCode=en&DocumentPartId=&Action=PrintUrl";

        private static string finlandFirmwareZipQuery => Properties.Settings.Default.BaseAddressLibrary.TrimEnd('/') + @"/Download.aspx?DocumentID=1SDC200011X0050&LanguageCode=en&DocumentPartId=&Action=PrintUrl";

        public static string EkipConnectZipUrl { get; private set; } = null;
        public static Version EkipConnectVersion { get; private set; } = null;
        public static string FirmwareZipUrl { get; private set; } = null;

        public static async Task RefreshEkipConnectZipUrlAsync()
        {
            // Cleared first, so a failed request leaves null rather than the previous URL; the
            // exception still reaches the caller.
            EkipConnectZipUrl = null;
            using (var webClient = new WebClient())
            {
                webClient.Credentials = CredentialCache.DefaultNetworkCredentials;
                // The reply body is used unchanged as the URL.
                EkipConnectZipUrl = await webClient.DownloadStringTaskAsync(ekipConnectZipQuery).ConfigureAwait(false);
            }
        }

        public static async Task RefreshEkipConnectVersionAsync()
        {
            // Stays null unless the title yields a usable version.
            EkipConnectVersion = null;
            using (var webClient = new WebClient())
            {
                webClient.Credentials = CredentialCache.DefaultNetworkCredentials;
                string fileTitle = await webClient.DownloadStringTaskAsync(ekipConnectTitleQuery).ConfigureAwait(false);
                // The version is set only when the title holds exactly one dotted digit group that
                // parses: "Setup 3.12.4" gives 3.12.4, while two such groups leave it null.
                Regex pattern = new Regex(@"(\d*)\.(\d*)\.(\d*)");
                var matches = pattern.Matches(fileTitle);

                if (matches.Count == 1 && Version.TryParse(matches[0].Value, out Version version))
                    EkipConnectVersion = version;
            }
        }

        /// <summary>
        /// The four getters differ only in the query address they pass on.
        /// </summary>
        public static async Task<string> GetGardetixFirmwareUrlAsync()
        {
            return await GetFirmwareUrlAsync(gardetixFirmwareZipQuery).ConfigureAwait(false);
        }
        public static async Task<string> GetGardetixAlternativeFirmwareUrlAsync()
        {
            return await GetFirmwareUrlAsync(gardetixAlternativeFirmwareZipQuery).ConfigureAwait(false);
        }
        public static async Task<string> GetVittuoneFirmwareUrlAsync()
        {
            return await GetFirmwareUrlAsync(vittuoneFirmwareZipQuery).ConfigureAwait(false);
        }
        public static async Task<string> GetFinlandFirmwareUrlAsync()
        {
            return await GetFirmwareUrlAsync(finlandFirmwareZipQuery).ConfigureAwait(false);
        }

        /// <summary>
        /// Uses a new WebClient with default network credentials for each call and returns the
        /// reply text unchanged; request errors reach the caller.
        /// </summary>
        public static async Task<string> GetFirmwareUrlAsync(string query)
        {
            string url = null;
            using (var webClient = new WebClient())
            {                
                webClient.Credentials = CredentialCache.DefaultNetworkCredentials;
                url = await webClient.DownloadStringTaskAsync(query).ConfigureAwait(false);
            }
            return url;
        }
    }
}
