using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using EkipConnect.Models;
using EkipConnect.Models.Service.Diana;
using EkipConnect.Services.Logging;
using Newtonsoft.Json;

namespace EkipConnect.Services.SmartVision
{
    /// <summary>
    /// The maintenance record calls of the cloud service: the user's plants, a plant's file
    /// (a zip of PlantId\plant.xml), its maintenance history (a zip of device records), and the
    /// upload of a device record or of the client information. A call that fails sets
    /// ErrorDescription and returns the status; none throws for a network error.
    /// </summary>
    public static partial class SmartVisionApi
    {
        /// <summary>
        /// The plants of the last successful GetPlants.
        /// </summary>
        public static PlantInfoCollection Plants { get; private set; } = new PlantInfoCollection();

        /// <summary>
        /// The archive of the last successful GetPlantFile, from its start.
        /// </summary>
        public static Stream DianaPlantFile { get; private set; }

        /// <summary>
        /// The archive of the last successful GetHistoryFile, from its start.
        /// </summary>
        public static Stream DianaHistoryFile { get; private set; }

        public static async Task<HttpStatusCode> GetPlants()
        {
            return await send(HttpMethod.Get, "plants", null, async content =>
            {
                Plants = JsonConvert.DeserializeObject<PlantInfoCollection>(await content.ReadAsStringAsync().ConfigureAwait(false)) ?? new PlantInfoCollection();
            }).ConfigureAwait(false);
        }

        public static async Task<HttpStatusCode> GetPlantFile(string plantId)
        {
            return await send(HttpMethod.Get, $"plants/{Uri.EscapeDataString(plantId)}/file", null, async content =>
            {
                DianaPlantFile = new MemoryStream(await content.ReadAsByteArrayAsync().ConfigureAwait(false));
            }).ConfigureAwait(false);
        }

        /// <summary>
        /// At most count device records, the newest first.
        /// </summary>
        public static async Task<HttpStatusCode> GetHistoryFile(string plantId, int count)
        {
            return await send(HttpMethod.Get, $"plants/{Uri.EscapeDataString(plantId)}/history?count={count}", null, async content =>
            {
                DianaHistoryFile = new MemoryStream(await content.ReadAsByteArrayAsync().ConfigureAwait(false));
            }).ConfigureAwait(false);
        }

        /// <summary>
        /// Sends a zip of one device record folder (operation.xml and its Images).
        /// </summary>
        public static Task<HttpStatusCode> UploadMaintenanceFile(string plantId, string fileName)
        {
            return send(HttpMethod.Post, $"plants/{Uri.EscapeDataString(plantId)}/maintenances", zip(fileName), null);
        }

        /// <summary>
        /// Sends a zip of information.xml, the plant's client data.
        /// </summary>
        public static Task<HttpStatusCode> SetClientInformationFile(string plantId, string fileName)
        {
            return send(HttpMethod.Put, $"plants/{Uri.EscapeDataString(plantId)}/information", zip(fileName), null);
        }

        /// <summary>
        /// Unknown when the service does not answer or knows no such record.
        /// </summary>
        public static async Task<MaintenanceUploadStatus> GetMaintenanceUploadStatus(string plantId, string rmo, string sapId)
        {
            var status = MaintenanceUploadStatus.Unknown;
            await send(HttpMethod.Get, $"plants/{Uri.EscapeDataString(plantId)}/maintenances/{Uri.EscapeDataString(rmo)}/{Uri.EscapeDataString(sapId)}/status", null, async content =>
            {
                Enum.TryParse((await content.ReadAsStringAsync().ConfigureAwait(false)).Trim(), true, out status);
            }).ConfigureAwait(false);
            return status;
        }

        private static HttpContent zip(string fileName)
        {
            var content = new ByteArrayContent(File.ReadAllBytes(fileName));
            content.Headers.ContentType = new MediaTypeHeaderValue("application/zip");
            return content;
        }

        /// <summary>
        /// Sends the request with the signed-in user's token; on success hands the answer to read.
        /// </summary>
        private static async Task<HttpStatusCode> send(HttpMethod method, string path, HttpContent content, Func<HttpContent, Task> read)
        {
            try
            {
                using (var client = new HttpClient { BaseAddress = new Uri(EnvironmentManager.GetApiDeviceBaseAddress().TrimEnd('/') + "/") })
                using (var request = new HttpRequestMessage(method, path) { Content = content })
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Token);
                    using (var response = await client.SendAsync(request).ConfigureAwait(false))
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
                            var text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                            ErrorDescription = string.IsNullOrWhiteSpace(text) ? response.ReasonPhrase : text.Trim();
                            Log.Warning($"{method} {path}: {(int)response.StatusCode} {ErrorDescription}", LogSender.EDCS);
                        }
                        return response.StatusCode;
                    }
                }
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException)
            {
                ErrorDescription = ex.Message;
                Log.Warning(ex.Message, LogSender.EDCS);
                return HttpStatusCode.ServiceUnavailable;
            }
        }
    }
}
