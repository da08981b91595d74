/*
 * Wraps ASP.NET Core Data Protection to encrypt and decrypt strings under one fixed purpose. Init
 * builds a private service provider whose key ring is protected with Windows DPAPI and persisted
 * under the shared security folder. ProtectData and UnprotectData both take their protector from
 * that provider, so payloads from one instance can be read by another that loads the same key
 * ring.
 */
using System;
using System.Diagnostics;
using System.IO;

using Microsoft.AspNetCore.DataProtection;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

using Common;
using EkipConnectCryptingService.Helpers;

namespace EkipConnectCryptingService.Services
{
    public class DPAPIService : IDPAPIService
    {
        private readonly IConfiguration _configuration;
        private const string E_ARGUMENTNULLEXCEPTION = "argument '{name}' cannot be null";
        private const string S_NAME_PLACEHOLDER = "{name}";
        /// <summary>
        /// Data Protection isolates payloads by purpose string: text protected under this purpose
        /// can only be unprotected with the same purpose.
        /// </summary>
        private const string DEFAULTSETTING_PURPOSE = "EkipConnect.KeyManager.v1";

        public IServiceProvider ServiceProvider { get; private set; }

        public DPAPIService (IConfiguration configuration)
        {
            _configuration = configuration;

            // Init runs in the constructor, so ServiceProvider is set before any Protect or
            // Unprotect call. If Init throws, the service is never constructed.
            this.Init();
        }

        #region "IDPAPIService Members"

        /// <summary>
        /// Init DPAPI service
        /// </summary>
        public void Init()
        {
            using (CodeSection cs = TraceManager.GetCodeSection(typeof(DPAPIService), null, SourceLevels.Verbose))
            {
                var protectionPath = PathHelper.SecurityPath;
                cs.Debug(new { protectionPath });

                var services = new ServiceCollection();

                try
                {
                    // When a folder path is available, the key ring is written there so keys
                    // outlive process restarts. Otherwise the library falls back to its default
                    // key location, with DPAPI protection in both cases.
                    if (!string.IsNullOrWhiteSpace(protectionPath))
                    {
                        // Create if not exists
                        if (!Directory.Exists(protectionPath))
                        {
                            // The folder is created first so the key-persistence setup has an
                            // existing directory to write into.
                            Directory.CreateDirectory(protectionPath);
                        }

                        // In this configuration, the important piece is the .PersistKeysToFileSystem(info) 
                        // directive which says "when the key management system asks for persistence, 
                        // store it in this directory.
                        services.AddDataProtection()
                            .PersistKeysToFileSystem(new DirectoryInfo(Environment.ExpandEnvironmentVariables(protectionPath)))
                            .ProtectKeysWithDpapi();
                    }
                    else
                    {
                        services
                            .AddDataProtection()
                            .ProtectKeysWithDpapi();
                    }
                    this.ServiceProvider = services.BuildServiceProvider();
                }
                catch (Exception ex)
                {
                    // The failure is logged and then rethrown, so the constructor fails instead of
                    // leaving ServiceProvider unset.
                    TraceManager.Exception(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Protect data
        /// </summary>
        /// <param name="content">data to protect</param>
        /// <returns>data protected</returns>
        public string ProtectData(string content)
        {
            using (CodeSection cs = TraceManager.GetCodeSection(typeof(DPAPIService), null, SourceLevels.Verbose))
            {
                // Empty or whitespace-only input is rejected with an ArgumentNullException as
                // well, and its message reads "argument 'content' cannot be null".
                if (string.IsNullOrWhiteSpace(content))
                {
                    throw new ArgumentNullException(nameof(content), E_ARGUMENTNULLEXCEPTION.Replace(S_NAME_PLACEHOLDER, "content"));
                }

                string purpose = DEFAULTSETTING_PURPOSE;
                cs.Debug(new { purpose });

                IDataProtector protector = this.ServiceProvider.GetDataProtector(purpose);
                // Protect returns a text-safe string that can be kept in the JSON key file.
                string encrypted = protector.Protect(content);
                cs.Debug("Performed a protect operation.");
                return encrypted;
            }
        }

        /// <summary>
        /// Unprotect data
        /// </summary>
        /// <param name="encrypted">data encrypted</param>
        /// <returns>data unprotecte</returns>
        public string UnprotectData(string encrypted)
        {
            using (CodeSection cs = TraceManager.GetCodeSection(typeof(DPAPIService), null, SourceLevels.Verbose))
            {
                // Whitespace-only input is rejected the same way as null.
                if (string.IsNullOrWhiteSpace(encrypted))
                {
                    throw new ArgumentNullException(nameof(encrypted), E_ARGUMENTNULLEXCEPTION.Replace(S_NAME_PLACEHOLDER, "encrypted"));
                }

                string purpose = DEFAULTSETTING_PURPOSE;
                cs.Debug(new { purpose });
                cs.Debug(new { encrypted });

                IDataProtector protector = this.ServiceProvider.GetDataProtector(purpose);
                // Unprotect throws when the payload was changed, was made under a different
                // purpose, or refers to a key the ring does not hold. Callers such as KeyService
                // catch that.
                return protector.Unprotect(encrypted) ?? string.Empty;
            }
        }

        #endregion
    }
}
