// Stand-in for the document site that Services/DRAVEVIOLibrary asks for the program's update and the
// firmware packages (Download.aspx?DocumentID=...&Action=printTitle|printURL), for the manual the
// help view shows (/clever-manual), and for the marketplace's product pages that the marketplace
// views open (/s/...). Their addresses keep the paths the program uses; only the host is this one.
// - printTitle: "EkipConnect X.Y.Z" with the version given by --app-version, else 0.0.0, which is
//   never newer than the program: the update check then answers that there is no newer version.
// - printURL: the address of <DocumentID>.zip in the --library folder, served under /files/; 404
//   when the folder does not hold it.
// - /clever-manual: the --manual folder (index.html first), else a page saying none is installed.
// - /s/...: every product is unpaid; nothing is sold here.
using System;
using System.IO;
using System.Linq;
using System.Net;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.StaticFiles;

namespace WebServices
{
    public static class Library
    {
        public static void Map(WebApplication app, Options options)
        {
            app.MapGet("/Download.aspx", (HttpContext c) =>
            {
                string id = Path.GetFileName(c.Request.Query["DocumentID"].ToString());
                string action = c.Request.Query["Action"].ToString();
                if (action.Equals("printTitle", StringComparison.OrdinalIgnoreCase))
                    return Results.Text($"EkipConnect {options.AppVersion ?? "0.0.0"}");
                if (!action.Equals("printURL", StringComparison.OrdinalIgnoreCase))
                    return Results.Text($"Unknown action {action}.", "text/plain", null, StatusCodes.Status400BadRequest);
                return file(options.LibraryDir, id + ".zip") != null
                    ? Results.Text($"{options.BaseAddress}/files/{Uri.EscapeDataString(id)}.zip")
                    : Results.Text($"Document {id} is not in the library.", "text/plain", null, StatusCodes.Status404NotFound);
            });

            app.MapGet("/files/{name}", (string name) => serve(options.LibraryDir, name));

            app.MapGet("/clever-manual/{**path}", (string path) =>
                options.ManualDir == null
                    ? Results.Content("<html><body><h3>Manual</h3><p>No manual is installed on this machine " +
                                      "(start the web services with --manual DIR).</p></body></html>", "text/html")
                    : serve(options.ManualDir, string.IsNullOrEmpty(path) ? "index.html" : path));

            app.MapGet("/s/{**path}", (HttpContext c, string path) => Results.Content(
                "<html><body><h3>Marketplace</h3><p>" + WebUtility.HtmlEncode(path ?? "") +
                ": not purchased. Nothing is sold here: every product stays unpaid.</p></body></html>", "text/html"));
        }

        /// <summary>
        /// The full name of a file under the folder, or null; names that climb out of it are refused.
        /// </summary>
        private static string file(string folder, string relative)
        {
            if (folder == null || relative.Split('/', '\\').Contains(".."))
                return null;
            string full = Path.GetFullPath(Path.Combine(folder, relative));
            return File.Exists(full) ? full : null;
        }

        private static IResult serve(string folder, string relative)
        {
            string full = file(folder, relative);
            if (full == null)
                return Results.NotFound();
            if (!new FileExtensionContentTypeProvider().TryGetContentType(full, out string type))
                type = "application/octet-stream";
            return Results.File(full, type);
        }
    }
}
