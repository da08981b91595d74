// Stand-in for the cloud's provisioning routes that Services/SmartVision/SmartVisionApi calls under
// /smartvision/api. It keeps in memory what it is given:
// - POST /devices/validate {serialNumber, password}: a hub is known by the first password given
//   for its serial (here or by a data gathering upload, Cloud.cs); another password gets 401.
// - POST /plants: a new plant (JSON: name, company, address, postCode, location, zone, country,
//   timeZoneCode, type); the caller becomes its Admin; answers {id}.
// - GET /plants/{id}/devices: the plant's devices as JSON.
// - POST /plants/{id}/devices: adds a device (serial numbers are unique over all plants; 409 for
//   one already published); answers {id}. PUT /plants/{id}/devices/{deviceId} updates its name,
//   roles, status and hub serial.
// - PUT /plants/{id}/devices/{deviceId}/replace {newDeviceId}: the new hub takes the old one's
//   place: the devices published through the old hub are published through the new one, and the
//   old hub leaves the plant.
// - GET /terms/owner: the owner terms, in two parts marked <!-- Part1 --> and <!-- Part2 -->.
// - POST /plants/{id}/ownerrequests {ownerProfileId}: answers {id}; PUT /ownerrequests/{id}/accept
//   with both parts agreed makes that user the plant's Owner.
// - POST /plants/{id}/invitations {invitedEmail, invitedRole}: the invited user gets the role.
// - GET /plants/{id}/profiles: the plant's users and roles.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace WebServices
{
    /// <summary>
    /// Map registers the route handlers on a route group. Devices, hub passwords and pending owner
    /// requests are kept in static concurrent dictionaries that last as long as the process, while
    /// plants and their user roles are kept in Plants._plants, which the handlers share with the
    /// other routes. Request bodies are read loosely through text, which matches property names
    /// without regard to case and turns numbers and booleans into their text, so flag counts only a
    /// value that reads "true". A hub's password is fixed by whichever comes first, a validation or
    /// a device post that names the device as its own hub, and validation also needs
    /// Cloud.PasswordMatches to accept the pair. A new plant gives the Admin role to the email in
    /// the caller's SmartVision bearer token, or to an empty name when that token fails the check.
    /// Accepting an owner request refuses any agreement part that is empty or begins with
    /// "Disagree", and the request is removed once it has been used.
    /// </summary>
    public static class Provisioning
    {
        private sealed class Device
        {
            public string Id, PlantId, SerialNumber, Name, HostSerialNumber, DeviceHubSerialNumber, EquipmentStatus, TuType, CbType;
            public int? SlaveId;
            public bool IsMain, IsGenerator;
        }

        private sealed class OwnerRequest
        {
            public string PlantId, OwnerProfileId;
        }

        private static readonly ConcurrentDictionary<string, Device> _devices = new ConcurrentDictionary<string, Device>();
        private static readonly ConcurrentDictionary<string, string> _hubPasswords = new ConcurrentDictionary<string, string>();
        private static readonly ConcurrentDictionary<string, OwnerRequest> _ownerRequests = new ConcurrentDictionary<string, OwnerRequest>();

        private const string OwnerTerms =
            "<!-- Part1 -->The owner of a plant answers for the users it invites and for the data its devices publish." +
            "<!-- Part2 -->The owner agrees that the plant's data are kept by the service for as long as the plant exists.";

        public static void Map(RouteGroupBuilder api, Tokens tokens)
        {
            api.MapPost("/devices/validate", (JsonElement body) =>
            {
                string serial = text(body, "serialNumber"), password = text(body, "password");
                if (string.IsNullOrEmpty(serial) || string.IsNullOrEmpty(password))
                    return message(StatusCodes.Status400BadRequest, "A serial number and a password are needed.");
                return _hubPasswords.GetOrAdd(serial, password) == password && Cloud.PasswordMatches(serial, password)
                    ? Results.Ok()
                    : message(StatusCodes.Status401Unauthorized, "The password is not the one of this hub.");
            });

            api.MapPost("/plants", (HttpContext c, JsonElement body) =>
            {
                string name = text(body, "name");
                if (string.IsNullOrWhiteSpace(name))
                    return message(StatusCodes.Status400BadRequest, "A plant needs a name.");
                var plant = new Plants.Plant
                {
                    Id = Guid.NewGuid().ToString(),
                    Name = name.Trim(),
                    CompanyName = text(body, "company"),
                    Address = text(body, "address"),
                    PostCode = text(body, "postCode"),
                    Location = text(body, "location"),
                    Zone = text(body, "zone"),
                    CountryCode = text(body, "country"),
                    TimeZone = text(body, "timeZoneCode"),
                    Type = text(body, "type"),
                };
                plant.Profiles[user(c, tokens)] = "Admin";
                Plants._plants[plant.Id] = plant;
                return Results.Json(new { id = plant.Id });
            });

            api.MapGet("/plants/{id}/devices", (string id) =>
                Plants._plants.ContainsKey(id)
                    ? Results.Json(_devices.Values.Where(x => x.PlantId == id).Select(json))
                    : message(StatusCodes.Status404NotFound, $"No plant {id}."));

            api.MapPost("/plants/{id}/devices", (string id, JsonElement body) =>
            {
                if (!Plants._plants.TryGetValue(id, out Plants.Plant plant))
                    return message(StatusCodes.Status404NotFound, $"No plant {id}.");
                string serial = text(body, "serialNumber");
                if (string.IsNullOrWhiteSpace(serial))
                    return message(StatusCodes.Status400BadRequest, "A device needs a serial number.");
                if (_devices.Values.Any(x => x.SerialNumber == serial))
                    return message(StatusCodes.Status409Conflict, $"The device {serial} is already published.");
                var device = new Device
                {
                    Id = Guid.NewGuid().ToString(),
                    PlantId = id,
                    SerialNumber = serial,
                    Name = text(body, "name"),
                    HostSerialNumber = text(body, "hostSerialNumber"),
                    DeviceHubSerialNumber = text(body, "deviceHubSerialNumber"),
                    EquipmentStatus = text(body, "equipmentStatus"),
                    TuType = text(body, "tuType"),
                    CbType = text(body, "cbType"),
                    SlaveId = int.TryParse(text(body, "slaveId"), out int slave) ? slave : (int?)null,
                    IsMain = flag(body, "isMain"),
                    IsGenerator = flag(body, "isGenerator"),
                };
                string password = text(body, "deviceHubPassword");
                if (device.DeviceHubSerialNumber == serial && !string.IsNullOrEmpty(password))
                    _hubPasswords.TryAdd(serial, password);
                _devices[device.Id] = device;
                lock (plant.Devices)
                    plant.Devices.Add((serial, device.Name ?? serial));
                return Results.Json(new { id = device.Id });
            });

            api.MapPut("/plants/{id}/devices/{deviceId}", (string id, string deviceId, JsonElement body) =>
            {
                if (!_devices.TryGetValue(deviceId, out Device device) || device.PlantId != id)
                    return message(StatusCodes.Status404NotFound, $"No device {deviceId} in plant {id}.");
                device.Name = text(body, "name") ?? device.Name;
                device.IsMain = flag(body, "isMain");
                device.IsGenerator = flag(body, "isGenerator");
                device.EquipmentStatus = text(body, "equipmentStatus") ?? device.EquipmentStatus;
                device.DeviceHubSerialNumber = text(body, "deviceHubSerialNumber") ?? device.DeviceHubSerialNumber;
                return Results.Ok();
            });

            api.MapPut("/plants/{id}/devices/{deviceId}/replace", (string id, string deviceId, JsonElement body) =>
            {
                string newId = text(body, "newDeviceId");
                if (!_devices.TryGetValue(deviceId, out Device old) || old.PlantId != id)
                    return message(StatusCodes.Status404NotFound, $"No device {deviceId} in plant {id}.");
                if (newId == null || !_devices.TryGetValue(newId, out Device hub) || hub.PlantId != id)
                    return message(StatusCodes.Status404NotFound, $"No new device {newId} in plant {id}.");
                foreach (var device in _devices.Values.Where(x => x.DeviceHubSerialNumber == old.SerialNumber && x != old))
                    device.DeviceHubSerialNumber = hub.SerialNumber;
                _devices.TryRemove(old.Id, out _);
                return Results.Ok();
            });

            api.MapGet("/terms/owner", () => Results.Text(OwnerTerms, "text/html"));

            api.MapPost("/plants/{id}/ownerrequests", (string id, JsonElement body) =>
            {
                if (!Plants._plants.ContainsKey(id))
                    return message(StatusCodes.Status404NotFound, $"No plant {id}.");
                string owner = text(body, "ownerProfileId");
                if (string.IsNullOrEmpty(owner))
                    return message(StatusCodes.Status400BadRequest, "An owner request needs the owner's profile.");
                string requestId = Guid.NewGuid().ToString();
                _ownerRequests[requestId] = new OwnerRequest { PlantId = id, OwnerProfileId = owner };
                return Results.Json(new { id = requestId });
            });

            api.MapPut("/ownerrequests/{id}/accept", (string id, JsonElement body) =>
            {
                if (!_ownerRequests.TryGetValue(id, out OwnerRequest request) || !Plants._plants.TryGetValue(request.PlantId, out Plants.Plant plant))
                    return message(StatusCodes.Status404NotFound, $"No owner request {id}.");
                if (!agreed(body, "agreementPart1") || !agreed(body, "agreementPart2"))
                    return message(StatusCodes.Status400BadRequest, "The owner terms are not agreed.");
                plant.Profiles[request.OwnerProfileId] = "Owner";
                _ownerRequests.TryRemove(id, out _);
                return Results.Ok();
            });

            api.MapPost("/plants/{id}/invitations", (string id, JsonElement body) =>
            {
                if (!Plants._plants.TryGetValue(id, out Plants.Plant plant))
                    return message(StatusCodes.Status404NotFound, $"No plant {id}.");
                string email = text(body, "invitedEmail");
                if (string.IsNullOrWhiteSpace(email) || !email.Contains('@'))
                    return message(StatusCodes.Status400BadRequest, "An invitation needs an email address.");
                plant.Profiles[email.Trim()] = text(body, "invitedRole") ?? "User";
                return Results.Ok();
            });

            api.MapGet("/plants/{id}/profiles", (string id) =>
                Plants._plants.TryGetValue(id, out Plants.Plant plant)
                    ? Results.Json(plant.Profiles.Select(x => new { profileId = x.Key, role = x.Value }))
                    : message(StatusCodes.Status404NotFound, $"No plant {id}."));
        }

        private static object json(Device x) => new
        {
            id = x.Id, plantId = x.PlantId, serialNumber = x.SerialNumber, name = x.Name, slaveId = x.SlaveId ?? 0,
            hostSerialNumber = x.HostSerialNumber, isMain = x.IsMain, isGenerator = x.IsGenerator,
        };

        private static string user(HttpContext c, Tokens tokens) => tokens.Check(Tokens.Bearer(c.Request), Tokens.SmartVisionAudience) ?? "";

        private static bool agreed(JsonElement body, string name) =>
            !string.IsNullOrEmpty(text(body, name)) && !text(body, name).StartsWith("Disagree", StringComparison.OrdinalIgnoreCase);

        // JSON names from the program are PascalCase (Newtonsoft's default); both spellings are read.
        private static string text(JsonElement body, string name)
        {
            if (body.ValueKind != JsonValueKind.Object)
                return null;
            foreach (var p in body.EnumerateObject())
                if (string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase))
                    return p.Value.ValueKind == JsonValueKind.String ? p.Value.GetString() : p.Value.ValueKind == JsonValueKind.Null ? null : p.Value.ToString();
            return null;
        }

        private static bool flag(JsonElement body, string name) => string.Equals(text(body, name), "true", StringComparison.OrdinalIgnoreCase);

        private static IResult message(int status, string text) => Results.Text(text, "text/plain", null, status);
    }
}
