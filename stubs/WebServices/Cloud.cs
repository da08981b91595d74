// Stand-in for the cloud behind provisioning (Services/SmartVision/SmartVisionApi at the Edcs
// BaseAddressApiDevice setting, here /smartvision/api, and its web app at BaseAddressWebApp,
// /smartvision) and for the hub publishing service that Modules/SmartVision/HubConfigurator calls at
// the host root (/publishers/...).
// - /smartvision/api/plants...: the plants and maintenance records (Plants.cs).
// - POST /publishers/uploaddatagathering and uploaddatagatheringv2: keeps a hub's data gathering
//   file (base64 of its UTF-8 text) under its serial number and password, and answers it back.
// - POST /publishers/getdatagathering: the kept file, base64, for the hub's serial and password.
// - POST /publishers/newconfiguration {serialNumber, password, firmware}: issues a hub's publishing
//   configuration as the "Key: value" text the hub takes by TFTP, its last line the operation and time
//   the program names the file by (ADD_ the first time, CHANGE_ after). No message hub is run and no
//   certificate is issued: its URLs are this stand-in's own plain http endpoints, and its header
//   values a key made for this configuration. POST /publishers/getdatapublish: the last one issued.
// - POST /publishers/messages/{serial}: takes a hub's message when it carries the configuration's
//   Authorization header (else 401); GET /publishers/poll/{serial} (and renew): 200 with its api
//   header, else 401; GET /publishers/crl: an empty revocation list.
using System;
using System.Collections.Concurrent;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace WebServices
{
    public static class Cloud
    {
        private sealed class Hub
        {
            public string Password;
            public string DataGathering;
            public string DataPublish;
            public string Key;
        }

        private static readonly ConcurrentDictionary<string, Hub> _hubs = new ConcurrentDictionary<string, Hub>();

        public static void Map(WebApplication app, Options options, Tokens tokens)
        {
            app.MapGet("/smartvision", () => Results.Content(
                "<html><body><h3>Cloud web app (stand-in)</h3><p><a href=\"/smartvision/plants\">Plants</a></p>" +
                "<p><a href=\"/smartvision/auth/ekipconnect/\">Sign in</a></p></body></html>", "text/html"));

            app.MapPost("/publishers/uploaddatagathering", (JsonElement body) => upload(body));
            app.MapPost("/publishers/uploaddatagatheringv2", (JsonElement body) => upload(body));

            app.MapPost("/publishers/getdatagathering", (HttpContext c, JsonElement body) =>
            {
                if (tokens.Check(Tokens.Bearer(c.Request), Tokens.SmartVisionAudience) == null)
                    return Results.Unauthorized();
                if (!_hubs.TryGetValue(text(body, "hubSn"), out Hub hub) || hub.DataGathering == null)
                    return text404("No data gathering file is kept for this hub.");
                return hub.Password == text(body, "password")
                    ? Results.Text(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(hub.DataGathering)))
                    : Results.Unauthorized();
            });

            app.MapPost("/publishers/newconfiguration", (JsonElement body) =>
            {
                string serial = text(body, "serialNumber"), password = text(body, "password");
                if (string.IsNullOrEmpty(serial) || string.IsNullOrEmpty(password))
                    return Results.Text("serialNumber and password are required.", "text/plain", null, StatusCodes.Status400BadRequest);
                var hub = _hubs.GetOrAdd(serial, _ => new Hub { Password = password });
                if (hub.Password != password)
                    return Results.Unauthorized();
                lock (hub)
                {
                    string operation = hub.DataPublish == null ? "ADD" : "CHANGE";
                    hub.Key = Guid.NewGuid().ToString("N");
                    string url = $"{options.BaseAddress}/publishers", key = hub.Key;
                    hub.DataPublish = string.Join("\r\n",
                        "Version: 1.0",
                        $"Publisher: {new Uri(options.BaseAddress).Authority}",
                        $"PublishUrl: {url}/messages/{serial}",
                        $"PublishHeaderAppend: Authorization: Key {key}",
                        $"PollUrl: {url}/poll/{serial}",
                        $"ApiHeaderAppend: X-Api-Key: {key}",
                        $"RenewUrl: {url}/renew/{serial}",
                        $"FirmwareUrl: {options.BaseAddress}/Download.aspx",
                        $"CrlUrl: {url}/crl",
                        "PublishRootCA: none (plain http, no certificate)",
                        "RenewRootCA: none (plain http, no certificate)",
                        $"{operation}_{DateTime.UtcNow:yyyyMMddHHmmss}");
                    Console.WriteLine($"Publishing configuration {operation} issued for hub {serial}");
                    return Results.Text(hub.DataPublish);
                }
            });
            app.MapPost("/publishers/getdatapublish", (JsonElement body) =>
            {
                if (!_hubs.TryGetValue(text(body, "serialNumber") ?? "", out Hub hub) || hub.DataPublish == null)
                    return text404("No publishing configuration was issued for this hub.");
                return hub.Password == text(body, "password") ? Results.Text(hub.DataPublish) : Results.Unauthorized();
            });
            app.MapPost("/publishers/messages/{serial}", async (HttpContext c, string serial) =>
            {
                if (!_hubs.TryGetValue(serial, out Hub hub) || hub.Key == null || c.Request.Headers.Authorization != $"Key {hub.Key}")
                    return Results.Unauthorized();
                string message = await new System.IO.StreamReader(c.Request.Body).ReadToEndAsync();
                Console.WriteLine($"Message from hub {serial}: {message}");
                return Results.Ok();
            });
            app.MapGet("/publishers/poll/{serial}", (HttpContext c, string serial) => poll(c, serial));
            app.MapGet("/publishers/renew/{serial}", (HttpContext c, string serial) => poll(c, serial));
            app.MapGet("/publishers/crl", () => Results.Text(""));
        }

        /// <summary>
        /// False only when a data gathering upload kept another password for this hub.
        /// </summary>
        public static bool PasswordMatches(string serial, string password) =>
            !_hubs.TryGetValue(serial, out Hub hub) || hub.Password == password;

        private static IResult upload(JsonElement body)
        {
            string serial = text(body, "serialNumber");
            string password = text(body, "password");
            string data;
            try
            {
                data = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(text(body, "dataGathering") ?? ""));
            }
            catch (FormatException)
            {
                return Results.Text("dataGathering is not base64.", "text/plain", null, StatusCodes.Status400BadRequest);
            }
            if (string.IsNullOrEmpty(serial) || string.IsNullOrEmpty(data))
                return Results.Text("serialNumber and dataGathering are required.", "text/plain", null, StatusCodes.Status400BadRequest);

            // The first upload of a hub sets its password; later ones must give the same.
            var hub = _hubs.GetOrAdd(serial, _ => new Hub { Password = password });
            if (hub.Password != password)
                return Results.Unauthorized();
            hub.DataGathering = data;
            return Results.Text(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(data)));
        }

        private static IResult poll(HttpContext c, string serial) =>
            _hubs.TryGetValue(serial, out Hub hub) && hub.Key != null && c.Request.Headers["X-Api-Key"] == hub.Key
                ? Results.Text("")
                : Results.Unauthorized();

        private static IResult text404(string message) => Results.Text(message, "text/plain", null, StatusCodes.Status404NotFound);

        private static string text(JsonElement body, string name) =>
            body.ValueKind == JsonValueKind.Object && body.TryGetProperty(name, out JsonElement value) && value.ValueKind == JsonValueKind.String
                ? value.GetString()
                : null;
    }
}
