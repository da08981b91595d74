/*
 * Entry point that runs the crypting web service as a Windows service hosted by Kestrel over HTTPS
 * on port 5055. It uses the certificate that CertificateHelper finds or creates in the local
 * machine's Root store. Startup errors are logged and Main then returns instead of crashing.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;

using Microsoft.AspNetCore;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;

using Common;

using EkipConnectCryptingService.Helpers;

namespace EkipConnectCryptingService
{
    public class Program
    {
        public static void Main(string[] args)
        {
            try
            {
                // Setting the working directory to the application base directory makes relative
                // paths resolve next to the executable rather than wherever the process was
                // started.
                Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
                var currentDirectory = Directory.GetCurrentDirectory();
                TraceManager.Debug($"currentDirectory: {currentDirectory}");

                var host = CreateHostBuilder(args).Build();
                host.Run();
            }
            catch (Exception ex)
            {
                // The exception is only logged, so a failed start ends the process normally
                // without rethrowing.
                TraceManager.Exception(ex);
            }
        }

        public static IHostBuilder CreateHostBuilder(string[] args)
        {
            var connBuilder = Host.CreateDefaultBuilder(args)
                .ConfigureWebHostDefaults(webBuilder =>
                {
                    webBuilder.UseStartup<Startup>();
                    webBuilder.ConfigureKestrel(options =>
                    {
                        options.ListenAnyIP(5055, listenOptions =>
                        {
                            var cert_subject = "EC3CryptingService";
                            StoreName store_name = StoreName.Root;
                            StoreLocation store_location = StoreLocation.LocalMachine;
                            // Looking up the certificate here ties it to this HTTPS endpoint. When
                            // no certificate named EC3CryptingService is found, a new one is
                            // created and added to the LocalMachine Root store.
                            var cert = CertificateHelper.GetCertificateFromStore(cert_subject, store_name, store_location);
                            TraceManager.Information($"Using https with {cert_subject} from {store_name} in {store_location}");
                            listenOptions.UseHttps(cert);
                        });
                    });
                })
                .ConfigureWebHost(config => {
                    // Kestrel gives precedence to endpoints set explicitly through
                    // ConfigureKestrel over UseUrls, so the ListenAnyIP setup above decides the
                    // binding.
                    config.UseUrls("https://*:5055");
                })
                .UseWindowsService();
            return connBuilder;
        }
    }
}
