using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using EkipConnect.Models.Service.Diana;
using EkipConnect.Services.Logging;

namespace EkipConnect.Services.LocalView
{
    /// <summary>
    /// Client of a local controller's maintenance service (Local View), reached on the plant's
    /// network with the local-view token that the role manager issued to the signed-in user. The
    /// controller keeps one plant: its configuration (a zip of PlantId\plant.xml), the device
    /// records uploaded to it, and their history (a zip of device records).
    /// </summary>
    public static class LocalViewApi
    {
        private static HttpClient _client;

        public static bool HasToken => !string.IsNullOrEmpty(Properties.Settings.Default.LocalViewToken);

        /// <summary>
        /// What went wrong in the last call that failed.
        /// </summary>
        public static string ErrorDescription { get; private set; }

        /// <summary>
        /// The archive of the last successful GetPlantConfigurationFile, from its start.
        /// </summary>
        public static Stream LocalViewPlantFile { get; private set; }

        /// <summary>
        /// The archive of the last successful GetHistoryFile, from its start.
        /// </summary>
        public static Stream LocalViewHistoryFile { get; private set; }

        public static bool IsSuccessStatusCode(HttpStatusCode statusCode)
        {
            return (int)statusCode >= 200 && (int)statusCode <= 299;
        }

        /// <summary>
        /// Points the following calls at the controller's address; false, with ErrorDescription
        /// set, for an address that is no absolute URI.
        /// </summary>
        public static bool TryCreateHttpClient(string hostName)
        {
            if (!Uri.TryCreate(hostName.TrimEnd('/') + "/", UriKind.Absolute, out Uri baseAddress))
            {
                ErrorDescription = $"{hostName} is no valid address";
                return false;
            }

            _client?.Dispose();
            _client = new HttpClient { BaseAddress = baseAddress };
            _client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Properties.Settings.Default.LocalViewToken);
            return true;
        }

        public static async Task<HttpStatusCode> GetPlantConfigurationFile()
        {
            return await send(HttpMethod.Get, "api/plant", null, async content =>
            {
                LocalViewPlantFile = new MemoryStream(await content.ReadAsByteArrayAsync().ConfigureAwait(false));
            }).ConfigureAwait(false);
        }

        public static async Task<HttpStatusCode> GetHistoryFile()
        {
            return await send(HttpMethod.Get, "api/plant/history", null, async content =>
            {
                LocalViewHistoryFile = new MemoryStream(await content.ReadAsByteArrayAsync().ConfigureAwait(false));
            }).ConfigureAwait(false);
        }

        /// <summary>
        /// Sends a zip of one device record folder (operation.xml and its Images).
        /// </summary>
        public static Task<HttpStatusCode> PostDeviceMaintenance(string fileName)
        {
            var content = new ByteArrayContent(File.ReadAllBytes(fileName));
            content.Headers.ContentType = new MediaTypeHeaderValue("application/zip");
            return send(HttpMethod.Post, "api/maintenances", content, null);
        }

        /// <summary>
        /// Unknown when the controller does not answer or knows no such record.
        /// </summary>
        public static async Task<MaintenanceUploadStatus> GetMaintenanceUploadStatus(string plantId, string rmo, string sapId)
        {
            var status = MaintenanceUploadStatus.Unknown;
            await send(HttpMethod.Get, $"api/maintenances/{Uri.EscapeDataString(rmo)}/{Uri.EscapeDataString(sapId)}/status?plantId={Uri.EscapeDataString(plantId ?? "")}", null, async content =>
            {
                Enum.TryParse((await content.ReadAsStringAsync().ConfigureAwait(false)).Trim(), true, out status);
            }).ConfigureAwait(false);
            return status;
        }

        private static async Task<HttpStatusCode> send(HttpMethod method, string path, HttpContent content, Func<HttpContent, Task> read)
        {
            if (_client == null)
            {
                ErrorDescription = "No local controller is connected";
                return HttpStatusCode.ServiceUnavailable;
            }

            try
            {
                using (var request = new HttpRequestMessage(method, path) { Content = content })
                using (var response = await _client.SendAsync(request).ConfigureAwait(false))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        ErrorDescription = null;
                        if (read != null)
                        {
                            await read(response.Content).ConfigureAwait(false);
                        }
                    }
                    else
                    {
                        ErrorDescription = response.ReasonPhrase;
                        Log.Warning($"{method} {path}: {(int)response.StatusCode} {ErrorDescription}", LogSender.LocalViewApi);
                    }
                    return response.StatusCode;
                }
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException)
            {
                ErrorDescription = ex.Message;
                Log.Warning(ex.Message, LogSender.LocalViewApi);
                return HttpStatusCode.ServiceUnavailable;
            }
        }
    }
}
