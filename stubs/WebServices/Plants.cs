// Stand-in for the cloud's maintenance record routes that Services/SmartVision/SmartVisionApi calls
// under /smartvision/api (the Edcs BaseAddressApiDevice setting), and for the web app page where a
// user enters a plant (/smartvision/plants). It starts empty and keeps, in memory, what it is given:
// - GET /smartvision/plants: the plants, and a form that adds one (name, company, client code, site,
//   one panel and its devices, a line "SerialNumber Name" each); POST to the same address adds it.
// - GET /smartvision/api/plants: the plants as JSON, with the caller's role on each (ProfileRole); a token from the cloud sign-in gets 200, any
//   other 401 (SmartVisionApi.CheckToken and GetPlants).
// - GET .../plants/{id}/file: a zip of {id}/plant.xml, the plant in the program's DianaPlantInfo XML.
// - PUT .../plants/{id}/information: a zip of information.xml (DianaPlantEdit); its site, client
//   code, company name and technician are kept on the plant.
// - POST .../plants/{id}/maintenances: a zip of a device record folder (operation.xml, a
//   DeviceServiceEntry, and its Images); kept under its Rmo and SapId, status Completed.
// - GET .../plants/{id}/maintenances/{rmo}/{sapId}/status: Completed for a kept record, else 404.
// - GET .../plants/{id}/history?count=N: a zip of the newest N kept records, {SapId}.xml each.
// - The provisioning routes (new plants, their devices, owners): Provisioning.cs.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace WebServices
{
    public static class Plants
    {
        internal sealed class Plant
        {
            public string Id, Name, CompanyName, ClientCode, SiteId, PanelName;
            public string Address, PostCode, Location, Zone, CountryCode, TimeZone, Type;
            public XElement Technician;
            public List<(string Serial, string Name)> Devices = new List<(string, string)>();
            // The users of the plant and their roles (provisioning: Admin, Owner).
            public readonly ConcurrentDictionary<string, string> Profiles = new ConcurrentDictionary<string, string>();
            public readonly List<Record> Records = new List<Record>();
        }

        internal sealed class Record
        {
            public string Rmo, SapId, Xml;
            public DateTime Received;
        }

        internal static readonly ConcurrentDictionary<string, Plant> _plants = new ConcurrentDictionary<string, Plant>();

        public static void Map(WebApplication app, Tokens tokens)
        {
            app.MapGet("/smartvision/plants", () => Results.Content(page(null), "text/html"));
            app.MapPost("/smartvision/plants", async (HttpContext c) =>
            {
                var form = await c.Request.ReadFormAsync();
                string name = form["name"].ToString().Trim();
                if (name.Length == 0)
                    return Results.Content(page("A plant needs a name."), "text/html", null, StatusCodes.Status400BadRequest);
                var plant = new Plant
                {
                    Id = Guid.NewGuid().ToString(),
                    Name = name,
                    CompanyName = form["company"].ToString().Trim(),
                    ClientCode = form["client"].ToString().Trim(),
                    SiteId = form["site"].ToString().Trim(),
                    PanelName = form["panel"].ToString().Trim(),
                };
                foreach (var line in form["devices"].ToString().Split('\n').Select(x => x.Trim()).Where(x => x.Length > 0))
                {
                    int space = line.IndexOf(' ');
                    plant.Devices.Add(space < 0 ? (line, line) : (line.Substring(0, space), line.Substring(space + 1).Trim()));
                }
                _plants[plant.Id] = plant;
                return Results.Redirect("/smartvision/plants");
            });

            var api = app.MapGroup("/smartvision/api");
            api.AddEndpointFilter(async (context, next) =>
                tokens.Check(Tokens.Bearer(context.HttpContext.Request), Tokens.SmartVisionAudience) == null
                    ? Results.Unauthorized()
                    : await next(context));

            api.MapGet("/plants", (HttpContext c) => Results.Json(_plants.Values.OrderBy(x => x.Name).Select(x => new
            {
                x.Id, x.Name, x.CompanyName, x.ClientCode, x.SiteId,
                x.Address, x.PostCode, x.Location, x.Zone, x.CountryCode, x.Type,
                ProfileRole = x.Profiles.TryGetValue(tokens.Check(Tokens.Bearer(c.Request), Tokens.SmartVisionAudience) ?? "", out string role) ? role : null,
                NumberOfPreviousMaintenance = x.Records.Select(r => r.Rmo).Distinct().Count(),
            })));

            Provisioning.Map(api, tokens);

            api.MapGet("/plants/{id}/file", (string id) =>
            {
                if (!_plants.TryGetValue(id, out Plant plant))
                    return text(StatusCodes.Status404NotFound, $"No plant {id}.");
                return Results.File(zip(new[] { ($"{plant.Id}/plant.xml", plantXml(plant).ToString()) }), "application/zip", plant.Id + ".zip");
            });

            api.MapPut("/plants/{id}/information", async (HttpContext c, string id) =>
            {
                if (!_plants.TryGetValue(id, out Plant plant))
                    return text(StatusCodes.Status404NotFound, $"No plant {id}.");
                XElement edit = await entry(c.Request, "information.xml");
                if (edit == null)
                    return text(StatusCodes.Status400BadRequest, "The archive holds no information.xml.");
                plant.SiteId = (string)edit.Element("SiteId") ?? plant.SiteId;
                plant.ClientCode = (string)edit.Element("ClientCode") ?? plant.ClientCode;
                plant.CompanyName = (string)edit.Element("CompanyName") ?? plant.CompanyName;
                plant.Technician = edit.Element("Technician") ?? plant.Technician;
                return Results.Ok();
            });

            api.MapPost("/plants/{id}/maintenances", async (HttpContext c, string id) =>
            {
                if (!_plants.TryGetValue(id, out Plant plant))
                    return text(StatusCodes.Status404NotFound, $"No plant {id}.");
                XElement operation = await entry(c.Request, "operation.xml");
                string rmo = (string)operation?.Element("Rmo"), sapId = (string)operation?.Element("SapId");
                if (string.IsNullOrEmpty(rmo) || string.IsNullOrEmpty(sapId))
                    return text(StatusCodes.Status400BadRequest, "The archive holds no operation.xml with an Rmo and a SapId.");
                lock (plant.Records)
                {
                    plant.Records.RemoveAll(x => x.SapId == sapId);
                    plant.Records.Add(new Record { Rmo = rmo, SapId = sapId, Xml = operation.ToString(), Received = DateTime.UtcNow });
                }
                return Results.Ok();
            });

            api.MapGet("/plants/{id}/maintenances/{rmo}/{sapId}/status", (string id, string rmo, string sapId) =>
                _plants.TryGetValue(id, out Plant plant) && plant.Records.Any(x => x.Rmo == rmo && x.SapId == sapId)
                    ? Results.Text("Completed")
                    : text(StatusCodes.Status404NotFound, "No such maintenance record."));

            api.MapGet("/plants/{id}/history", (string id, int? count) =>
            {
                if (!_plants.TryGetValue(id, out Plant plant))
                    return text(StatusCodes.Status404NotFound, $"No plant {id}.");
                Record[] records;
                lock (plant.Records)
                    records = plant.Records.OrderByDescending(x => x.Received).Take(count ?? int.MaxValue).ToArray();
                return Results.File(zip(records.Select(x => ($"{x.SapId}.xml", x.Xml))), "application/zip", "history.zip");
            });
        }

        /// <summary>
        /// The plant as the program's XmlSerializer reads a PlantInfo: one panel with the devices
        /// given, each its own equipment; an empty health list, so no maintenance date is known.
        /// </summary>
        private static XElement plantXml(Plant plant)
        {
            int number = 0;
            return new XElement("DianaPlantInfo",
                new XElement("DeviceHealthConditions"),
                new XElement("ClientCode", plant.ClientCode),
                new XElement("CompanyName", plant.CompanyName),
                new XElement("Id", plant.Id),
                new XElement("Name", plant.Name),
                new XElement("NumberOfMonitoredDevices", plant.Devices.Count),
                new XElement("NumberOfPreviousMaintenance", plant.Records.Select(r => r.Rmo).Distinct().Count()),
                new XElement("Panels", plant.Devices.Count == 0 && string.IsNullOrEmpty(plant.PanelName) ? null :
                    new XElement("Panel",
                        new XElement("NotConnectedDevices"),
                        new XElement("ConnectedDevices", plant.Devices.Select(d => new XElement("Equipment",
                            new XElement("Id", $"{plant.Id}-{++number}"),
                            new XElement("SerialNumber", d.Serial),
                            new XElement("Name", d.Name),
                            new XElement("CbTagName", d.Name)))),
                        new XElement("Name", string.IsNullOrEmpty(plant.PanelName) ? plant.Name : plant.PanelName))),
                new XElement("SiteId", plant.SiteId),
                plant.Technician == null ? null : new XElement("Technician", plant.Technician.Elements()));
        }

        private static byte[] zip(IEnumerable<(string Name, string Text)> files)
        {
            using var stream = new MemoryStream();
            using (var archive = new ZipArchive(stream, ZipArchiveMode.Create, true))
            {
                foreach (var (name, content) in files)
                {
                    using var writer = new StreamWriter(archive.CreateEntry(name).Open(), new UTF8Encoding(false));
                    writer.Write(content);
                }
            }
            return stream.ToArray();
        }

        /// <summary>
        /// The XML file of the uploaded zip with that name, in whatever folder; null when there is
        /// none or the body is no zip.
        /// </summary>
        private static async System.Threading.Tasks.Task<XElement> entry(HttpRequest request, string name)
        {
            using var body = new MemoryStream();
            await request.Body.CopyToAsync(body);
            try
            {
                using var archive = new ZipArchive(body, ZipArchiveMode.Read);
                var file = archive.Entries.FirstOrDefault(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
                if (file == null)
                    return null;
                using var stream = file.Open();
                return XElement.Load(stream);
            }
            catch (Exception ex) when (ex is InvalidDataException || ex is System.Xml.XmlException)
            {
                return null;
            }
        }

        private static IResult text(int status, string message) => Results.Text(message, "text/plain", null, status);

        private static string page(string error)
        {
            var html = new StringBuilder("<html><body><h3>Plants (cloud stand-in)</h3>");
            if (error != null)
                html.Append("<p style=\"color:red\">").Append(WebUtility.HtmlEncode(error)).Append("</p>");
            html.Append("<table border=\"1\"><tr><th>Plant</th><th>Company</th><th>Devices</th><th>Maintenance records</th></tr>");
            foreach (var plant in _plants.Values.OrderBy(x => x.Name))
                html.Append($"<tr><td>{WebUtility.HtmlEncode(plant.Name)}</td><td>{WebUtility.HtmlEncode(plant.CompanyName)}</td>" +
                            $"<td>{WebUtility.HtmlEncode(string.Join(", ", plant.Devices.Select(d => d.Serial)))}</td><td>{plant.Records.Count}</td></tr>");
            html.Append("</table><h4>New plant</h4><form method=\"post\">" +
                        "Name <input name=\"name\"/> Company <input name=\"company\"/> Client code <input name=\"client\"/> Site <input name=\"site\"/><br/>" +
                        "Panel <input name=\"panel\"/><br/>Devices, one a line: serial number, then name<br/><textarea name=\"devices\" rows=\"4\" cols=\"40\"></textarea><br/>" +
                        "<input type=\"submit\" value=\"Add\"/></form></body></html>");
            return html.ToString();
        }
    }
}
