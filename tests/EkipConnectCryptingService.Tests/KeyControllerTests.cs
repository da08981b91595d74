/*
 * Hosts the service's Startup in an in-memory TestServer, swaps IDPAPIService for an ephemeral
 * Data Protection wrapper, and drives the api/key/save and api/key/get actions over HttpClient.
 * One fact saves a key, reads it back, checks the protected form in Keys.json under
 * PathHelper.SecurityPath, and loads it again in a separately built KeyService. The other facts
 * check that a missing or wrong ApiKey header is refused and check the error envelope for an
 * unknown name. Each instance builds and disposes its own host and client.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;

using Microsoft.AspNetCore.DataProtection;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

using EkipConnectCryptingService;
using EkipConnectCryptingService.Helpers;
using EkipConnectCryptingService.Services;
using Xunit;

namespace EkipConnectCryptingService.Tests
{
    /// <summary>
    /// The service's pipeline (Startup, KeyController, ApiKey filter, KeyService) in a test server.
    /// DPAPI is Windows only, so KeyService is handed Data Protection with ephemeral keys.
    /// </summary>
    public class KeyControllerTests : IDisposable
    {
        /// <summary>
        /// The ephemeral provider keeps its keys in memory only. Text it protects can be
        /// unprotected only through this same instance, which is why one _protection is shared by
        /// the host and by the later KeyService.
        /// </summary>
        private class EphemeralProtection : IDPAPIService
        {
            private readonly IDataProtector _protector = new EphemeralDataProtectionProvider().CreateProtector("tests");
            public void Init() { }
            public string ProtectData(string content) => _protector.Protect(content);
            public string UnprotectData(string encrypted) => _protector.Unprotect(encrypted);
        }

        /// <summary>
        /// Registered as the host's singleton and reused directly when the key is loaded outside
        /// the host.
        /// </summary>
        private readonly EphemeralProtection _protection = new EphemeralProtection();
        private readonly IHost _host;
        private readonly HttpClient _client;

        public KeyControllerTests()
        {
            // ConfigureTestServices runs after Startup's service registrations, so this singleton
            // is the IDPAPIService that gets resolved.
            _host = new HostBuilder()
                .ConfigureWebHost(web => web.UseTestServer().UseStartup<Startup>()
                    .ConfigureTestServices(services => services.AddSingleton<IDPAPIService>(_protection)))
                .Start();
            // The test client is bound to the in-memory server with its base address, so the
            // relative "api/key/..." URIs resolve.
            _client = _host.GetTestClient();
        }

        public void Dispose()
        {
            _client.Dispose();
            _host.Dispose();
        }

        /// <summary>
        /// Posts body as JSON. A null apiKey leaves the ApiKey header off entirely, and the default
        /// is the value the filter accepts.
        /// </summary>
        private Task<HttpResponseMessage> Post(string action, object body, string apiKey = "<API_KEY>")
        {
            var request = new HttpRequestMessage(HttpMethod.Post, "api/key/" + action) { Content = JsonContent.Create(body) };
            if (apiKey != null)
                request.Headers.Add("ApiKey", apiKey);
            return _client.SendAsync(request);
        }

        [Fact]
        public async Task SavedKeyIsReadBackAndKeptProtectedInKeysJson()
        {
            // A unique name keeps runs apart in the shared Keys.json file.
            string name = "key-" + Guid.NewGuid().ToString("n");

            var saved = await Post("save", new { KeyName = name, KeyValue = "s3cret" });
            var read = await Post("get", new { KeyName = name });

            Assert.Equal(HttpStatusCode.OK, saved.StatusCode);
            Assert.Equal(HttpStatusCode.OK, read.StatusCode);
            // The response body names the value in camelCase as "keyValue".
            Assert.Equal("s3cret", JsonDocument.Parse(await read.Content.ReadAsStringAsync()).RootElement.GetProperty("keyValue").GetString());
            string keysJson = File.ReadAllText(PathHelper.SecurityPath + "\\Keys.json");
            Assert.Contains(name, keysJson);
            // The key name is stored readable but its value is not, because the file holds only
            // the protected text.
            Assert.DoesNotContain("s3cret", keysJson);
            // A service started later loads the key from Keys.json.
            Assert.Equal("s3cret", new KeyService(_protection).Get(new GetKeyRequest { KeyName = name }).KeyValue);
        }

        [Fact]
        public async Task MissingOrWrongApiKeyIsRefused()
        {
            // Both actions are checked: save without any header, and get with a wrong one.
            var missing = await Post("save", new { KeyName = "k", KeyValue = "v" }, apiKey: null);
            var wrong = await Post("get", new { KeyName = "k" }, apiKey: "guess");

            Assert.Equal(HttpStatusCode.Unauthorized, missing.StatusCode);
            Assert.Equal(HttpStatusCode.Unauthorized, wrong.StatusCode);
        }

        [Fact]
        public async Task UnknownKeyNameIsAnsweredWithTheServiceErrorStatus()
        {
            var response = await Post("get", new { KeyName = "unknown-" + Guid.NewGuid().ToString("n") });

            // An unknown name gives HTTP 500, and the JSON body repeats the status as 500 with
            // statusDescription "KO".
            Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
            var body = JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement;
            Assert.Equal(500, body.GetProperty("status").GetInt32());
            Assert.Equal("KO", body.GetProperty("statusDescription").GetString());
        }
    }
}
