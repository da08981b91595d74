/*
 * Holds named secrets in memory, each encrypted through IDPAPIService, and mirrors them to
 * Keys.json in the security folder. The constructor loads any existing file. Get looks up a name
 * and decrypts its value. Save encrypts a value, updates the dictionary and rewrites the whole
 * file under a static lock. Both build a response whose status is 200/"OK" on success and 500/"KO"
 * when encryption or decryption fails.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

using Microsoft.AspNetCore.DataProtection;
using Microsoft.Extensions.Configuration;

using Newtonsoft.Json;

using Common;
using EkipConnectCryptingService.Helpers;

namespace EkipConnectCryptingService.Services
{
    public class KeyService : IKeyService
    {
        /// <summary>
        /// Lazy makes the folder path computed once per process and shared by every KeyService
        /// instance.
        /// </summary>
        private static readonly Lazy<string> SecurityDirectory = new Lazy<string>(() => EkipConnectCryptingService.Helpers.PathHelper.SecurityPath);
        private readonly IDPAPIService _dpapiService;
        /// <summary>
        /// The dictionary holds only encrypted values, never plain text. A name saved with an empty
        /// value maps to null.
        /// </summary>
        private readonly IDictionary<string, string> _dicSecrets = new ConcurrentDictionary<string, string>();
        /// <summary>
        /// The lock is static, so concurrent saves from every instance are serialized and never
        /// write Keys.json at the same time.
        /// </summary>
        private static readonly object SaveLock = new object();

        public KeyService(IDPAPIService dpapiService)
        {
            _dpapiService = dpapiService;

            this.Init();
        }

        public void Init()
        {
            using (CodeSection cs = TraceManager.GetCodeSection(typeof(KeyService), null, SourceLevels.Verbose))
            {
                string securityDirectory = Environment.ExpandEnvironmentVariables(SecurityDirectory.Value);
                string securityFilePath = securityDirectory + "\\" + "Keys.json";

                // When the file is missing or deserializes to null, the service starts with an
                // empty dictionary.
                if (File.Exists(securityFilePath))
                {
                    var securityFile = File.ReadAllText(securityFilePath, Encoding.Default);
                    cs.Debug($"File.ReadAllText({securityFilePath}, {Encoding.Default}) returned securityFile - len: '{securityFile?.Length}'");

                    var settings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.None };

                    var dicSecrets = JsonConvert.DeserializeObject<ConcurrentDictionary<string, string>>(securityFile, settings);
                    cs.Debug($"JsonConvert.DeserializeObject<ConcurrentDictionary<string, string>>(securityFile, settings) returned dicSecrets - len: {dicSecrets?.Count}");

                    if (dicSecrets != null)
                    {                        
                        foreach(var kvp in dicSecrets)
                        {
                            // Add is called on a freshly created dictionary, and the keys come
                            // from one deserialized dictionary, so they are unique and Add cannot
                            // hit a duplicate.
                            _dicSecrets.Add(kvp.Key, kvp.Value);
                        }
                        return;
                    }
                }                
            }
        }

        public GetKeyResponse Get(GetKeyRequest request)
        {
            using (CodeSection cs = TraceManager.GetCodeSection(typeof(KeyService), null, SourceLevels.Verbose))
            {
                try
                {
                    cs.Information($"Getting key..");

                    if (request == null)
                    {
                        return null;
                    }

                    {
                        var id = request?.Id;
                        var commandName = request?.CommandName;
                        cs.Debug(new { id, commandName });
                    }
                    cs.Debug(new { request = request.GetLogString() });

                    // A null KeyName makes the dictionary lookup throw ArgumentNullException. The
                    // outer catch logs it and rethrows. An unknown name gives ret false and a 500
                    // response.
                    bool ret = _dicSecrets.TryGetValue(request?.KeyName, out string val);
                    string decrypted = null;

                    try
                    {
                        // A stored null or empty value is not decrypted and KeyValue is null. A
                        // decryption failure is caught here and turns the response into 500/"KO".
                        decrypted = !string.IsNullOrEmpty(val) ? _dpapiService.UnprotectData(val) : null;
                    }
                    catch (Exception ex)
                    {
                        cs.Exception(ex);
                        decrypted = ex.StackTrace;
                        ret = false;
                    }

                    // The response echoes the request's Id and CommandName so the caller can match
                    // it to its request.
                    var response = new GetKeyResponse()
                    {
                        RequestId = request.Id,
                        CommandName = request.CommandName,
                        Status = (ret) ? 200 : 500,
                        StatusDescription = (ret) ? "OK" : "KO",
                        KeyValue = decrypted,
                    };
                    return response;
                }
                catch (Exception ex)
                {
                    cs.Exception(ex);
                    throw;
                }
            }
        }

        public SaveKeyResponse Save(SaveKeyRequest request)
        {
            using (CodeSection cs = TraceManager.GetCodeSection(typeof(KeyService), null, SourceLevels.Verbose))
            {
                try
                { 
                    cs.Information($"Saving key..");

                    if (request == null)
                    {
                        return null;
                    }

                    cs.Debug(new { request = request.GetLogString() });

                    lock (SaveLock)
                    {
                    bool ret = true;
                    try
                    {
                        // An empty or null KeyValue is stored as null rather than sent to
                        // ProtectData, which would reject it as an empty argument.
                        string encrypted = !string.IsNullOrEmpty(request?.KeyValue) ? _dpapiService.ProtectData(request?.KeyValue) : null;

                        // The indexer adds a new name or overwrites an existing one.
                        _dicSecrets[request.KeyName] = encrypted;
                    }
                    catch (Exception ex)
                    {
                        cs.Exception(ex);
                        ret = false;
                    }

                    // The response is built before the file write. If writing Keys.json throws,
                    // the outer catch rethrows and this response is never returned.
                    var response = new SaveKeyResponse()
                    {
                        RequestId = request.Id,
                        CommandName = request.CommandName,
                        Status = (ret) ? 200 : 500,
                        StatusDescription = (ret) ? "OK" : "KO",
                    };

                    string securityDirectory = Environment.ExpandEnvironmentVariables(SecurityDirectory.Value);
                    string securityFilePath = securityDirectory + "\\" + "Keys.json";
                    cs.Debug(new { securityDirectory, securityFilePath });

                    // The whole dictionary is serialized and replaces the file each time, so
                    // Keys.json always matches memory after a successful save.
                    var settings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Objects };
                    string json = JsonConvert.SerializeObject(_dicSecrets, Newtonsoft.Json.Formatting.None, settings);
                    File.WriteAllText(securityFilePath, json);
                    cs.Debug($"File.WriteAllText('{securityFilePath}', json);");

                    return response;
                    }
                }
                catch (Exception ex)
                {
                    cs.Exception(ex);
                    throw;
                }
            }
        }
    }    
}
