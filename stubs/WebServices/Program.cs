// Stand-in for the web services the program calls, all in one process on 127.0.0.1 (port 5080 unless
// --port says otherwise): the sign-in sites (SignIn.cs), the role manager with the licence provider
// and the notification manager (RoleManager.cs), the cloud API (Cloud.cs, Plants.cs), and the update and
// document site, the manual and the marketplace pages (Library.cs).
//
//   dotnet stubs/WebServices/bin/Debug/net10.0/WebServices.dll --user NAME --password PASSWORD
//       [--name GIVEN] [--surname SURNAME] [--role User|Service|...]... [--notify "Title: text"]...
//       [--app-version X.Y.Z] [--library DIR] [--manual DIR] [--token-minutes N] [--port N]
//       [--permission Group.Name]... [--device-family VALUE[=LABEL]]...
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Logging;

namespace WebServices
{
    public sealed class Options
    {
        public string User { get; private set; }
        public string Password { get; private set; }
        public string Name { get; private set; } = "";
        public string Surname { get; private set; } = "";
        public List<string> Roles { get; } = new List<string>();
        public List<string> Notifications { get; } = new List<string>();
        public List<string> Permissions { get; } = new List<string>();
        public List<string> DeviceFamilies { get; } = new List<string>();
        public string AppVersion { get; private set; }
        public string LibraryDir { get; private set; }
        public string ManualDir { get; private set; }
        public int TokenMinutes { get; private set; } = 60;
        public int Port { get; private set; } = 5080;

        public string BaseAddress => $"http://127.0.0.1:{Port}";

        public static Options Parse(string[] args)
        {
            var o = new Options();
            for (int i = 0; i < args.Length; i++)
            {
                string value = i + 1 < args.Length ? args[i + 1] : throw new ArgumentException($"{args[i]} needs a value");
                switch (args[i++])
                {
                    case "--user": o.User = value; break;
                    case "--password": o.Password = value; break;
                    case "--name": o.Name = value; break;
                    case "--surname": o.Surname = value; break;
                    case "--role": o.Roles.Add(value); break;
                    case "--notify": o.Notifications.Add(value); break;
                    case "--permission": o.Permissions.Add(value); break;
                    case "--device-family": o.DeviceFamilies.Add(value); break;
                    case "--app-version": o.AppVersion = Version.Parse(value).ToString(); break;
                    case "--library": o.LibraryDir = value; break;
                    case "--manual": o.ManualDir = value; break;
                    case "--token-minutes": o.TokenMinutes = int.Parse(value, CultureInfo.InvariantCulture); break;
                    case "--port": o.Port = int.Parse(value, CultureInfo.InvariantCulture); break;
                    default: throw new ArgumentException($"unknown option {args[i - 1]}");
                }
            }
            if (string.IsNullOrEmpty(o.User) || string.IsNullOrEmpty(o.Password))
                throw new ArgumentException("--user and --password are required");
            if (o.Roles.Count == 0)
                o.Roles.Add("User");
            var bad = o.Roles.FirstOrDefault(r => !RoleManager.RoleTypes.Contains(r));
            if (bad != null)
                throw new ArgumentException($"unknown role {bad}; roles: {string.Join(", ", RoleManager.RoleTypes)}");
            if (o.Permissions.FirstOrDefault(p => p.Split('.').Length != 2) is string permission)
                throw new ArgumentException($"--permission {permission}: give it as Group.Name, e.g. Tools.AllowCustomLogic");
            return o;
        }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            Options options;
            try
            {
                options = Options.Parse(args);
            }
            catch (Exception ex) when (ex is ArgumentException || ex is FormatException)
            {
                Console.Error.WriteLine(ex.Message);
                return 2;
            }

            var builder = WebApplication.CreateBuilder();
            builder.WebHost.UseUrls(options.BaseAddress);
            builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
            var app = builder.Build();

            var tokens = new Tokens(options);
            SignIn.Map(app, options, tokens);
            RoleManager.Map(app, options, tokens);
            LicenseProvider.Map(app);
            NotificationManager.Map(app, options);
            Cloud.Map(app, options, tokens);
            Plants.Map(app, tokens);
            Library.Map(app, options);

            app.Run();
            return 0;
        }
    }
}
