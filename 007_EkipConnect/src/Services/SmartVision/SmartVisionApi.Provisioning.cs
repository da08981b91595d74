using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using EkipConnect.Modules.SmartVision;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EkipConnect.Services.SmartVision
{
    /// <summary>
    /// The provisioning calls of the cloud service: the devices of the user's plants, the hub
    /// check, a new plant and its devices, a hub replaced by another, and a plant's owner and
    /// users. A call that fails sets ErrorDescription and returns the status.
    /// </summary>
    public static partial class SmartVisionApi
    {
        /// <summary>
        /// The devices read by GetDevices since the last ClearDevices.
        /// </summary>
        public static List<DeviceInfo> Devices { get; private set; } = new List<DeviceInfo>();

        /// <summary>
        /// The plant made by the last successful PostPlant.
        /// </summary>
        public static string PlantId { get; private set; }

        /// <summary>
        /// The service knows a user by the email of the token.
        /// </summary>
        public static string UserId => Username;

        /// <summary>
        /// The owner terms read by the last successful GetOwnerTerms.
        /// </summary>
        public static string OwnerTerms { get; private set; }

        /// <summary>
        /// The owner request made by the last successful PostPlantOwnerRequest.
        /// </summary>
        public static string OwnerRequestId { get; private set; }

        /// <summary>
        /// The users of the plant read by the last successful GetPlantProfiles.
        /// </summary>
        public static List<PlantProfile> PlantProfiles { get; private set; } = new List<PlantProfile>();

        public static void ClearDevices()
        {
            Devices = new List<DeviceInfo>();
        }

        /// <summary>
        /// Adds the devices of the plant to Devices.
        /// </summary>
        public static Task<HttpStatusCode> GetDevices(string plantId)
        {
            return send(HttpMethod.Get, $"plants/{Uri.EscapeDataString(plantId)}/devices", null, async content =>
            {
                var devices = JsonConvert.DeserializeObject<List<DeviceInfo>>(await content.ReadAsStringAsync().ConfigureAwait(false));
                if (devices != null)
                {
                    Devices.AddRange(devices);
                }
            });
        }

        /// <summary>
        /// Asks whether the hub with this serial number and activation password may be published.
        /// </summary>
        public static Task<HttpStatusCode> ValidateSerialNumber(string serialNumber, string password)
        {
            return send(HttpMethod.Post, "devices/validate", json(new { serialNumber, password }), null);
        }

        public static Task<HttpStatusCode> PostPlant(PlantInsert plant)
        {
            return send(HttpMethod.Post, "plants", json(plant), async content =>
            {
                PlantId = id(await content.ReadAsStringAsync().ConfigureAwait(false));
            });
        }

        /// <summary>
        /// Adds the device to the plant; the device's Id is the one the service gives it.
        /// </summary>
        public static Task<HttpStatusCode> PostDevice(string plantId, DeviceInsert device)
        {
            return send(HttpMethod.Post, $"plants/{Uri.EscapeDataString(plantId)}/devices", json(device), async content =>
            {
                device.Id = id(await content.ReadAsStringAsync().ConfigureAwait(false));
            });
        }

        public static Task<HttpStatusCode> PutDevice(string plantId, string deviceId, DeviceUpdate device)
        {
            return send(HttpMethod.Put, $"plants/{Uri.EscapeDataString(plantId)}/devices/{Uri.EscapeDataString(deviceId ?? "")}", json(device), null);
        }

        /// <summary>
        /// The new hub takes the place of the old one in the plant, with its devices.
        /// </summary>
        public static Task<HttpStatusCode> ReplaceDevice(string plantId, string oldDeviceId, string newDeviceId)
        {
            return send(HttpMethod.Put, $"plants/{Uri.EscapeDataString(plantId)}/devices/{Uri.EscapeDataString(oldDeviceId ?? "")}/replace",
                json(new { newDeviceId }), null);
        }

        public static Task<HttpStatusCode> GetOwnerTerms()
        {
            return send(HttpMethod.Get, "terms/owner", null, async content =>
            {
                OwnerTerms = await content.ReadAsStringAsync().ConfigureAwait(false);
            });
        }

        public static Task<HttpStatusCode> PostPlantOwnerRequest(string plantId, OwnerRequestEdit request)
        {
            return send(HttpMethod.Post, $"plants/{Uri.EscapeDataString(plantId)}/ownerrequests", json(request), async content =>
            {
                OwnerRequestId = id(await content.ReadAsStringAsync().ConfigureAwait(false));
            });
        }

        public static Task<HttpStatusCode> PutAcceptOwnerRequest(string ownerRequestId, OwnerRequestTermsAgreement agreement)
        {
            return send(HttpMethod.Put, $"ownerrequests/{Uri.EscapeDataString(ownerRequestId ?? "")}/accept", json(agreement), null);
        }

        public static Task<HttpStatusCode> PostPlantInvitation(string plantId, InvitationEdit invitation)
        {
            return send(HttpMethod.Post, $"plants/{Uri.EscapeDataString(plantId)}/invitations", json(invitation), null);
        }

        public static Task<HttpStatusCode> GetPlantProfiles(string plantId)
        {
            return send(HttpMethod.Get, $"plants/{Uri.EscapeDataString(plantId)}/profiles", null, async content =>
            {
                PlantProfiles = JsonConvert.DeserializeObject<List<PlantProfile>>(await content.ReadAsStringAsync().ConfigureAwait(false))
                                ?? new List<PlantProfile>();
            });
        }

        private static HttpContent json(object value)
        {
            return new StringContent(JsonConvert.SerializeObject(value), Encoding.UTF8, "application/json");
        }

        private static string id(string answer)
        {
            return (string)JObject.Parse(answer)["id"];
        }
    }
}
