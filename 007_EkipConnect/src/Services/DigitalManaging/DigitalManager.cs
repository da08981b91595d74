/*
 * Talks to two remote services, a role manager and a notification manager, and caches their JSON
 * replies in the application settings. The static constructor builds one HttpClient per service
 * and subscribes to settings changes. When the stored JWT token changes, the headers are rebuilt,
 * and then either every cache is refetched through TryRefreshAll or the user caches are cleared.
 * Each TryGet method sends a GET, stores the body through its matching save method and returns
 * false instead of throwing. DeviceFamilies, Properties and UserInfo deserialise the stored JSON
 * again on every read.
 */
using EkipConnect.Helpers;
using EkipConnect.Properties;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;

namespace EkipConnect.Services.DigitalManaging
{
    public static class DigitalManager
    {
        /// <summary>
        /// Fallback base addresses for when the setting is null or empty. They are read only when
        /// the clients are built, so a later settings change does not move the clients.
        /// </summary>
        private const string DEFAULT_BASE_ADDRESS_ROLE_MANAGER = "https://api.rolehub.example/rolemanager/";
        private const string DEFAULT_BASE_ADDRESS_NOTIFICATION_MANAGER = "https://api.rolehub.example/notificationmanager/";

        /// <summary>
        /// Version prefixes placed at the start of every request path, ahead of the resource
        /// segments.
        /// </summary>
        private const string DEFAULT_API_VERSION_ROLE_MANAGER = "api/v2";
        private const string DEFAULT_API_VERSION_NOTIFICATION_MANAGER = "api/v2";

        /// <summary>
        /// Fallback application ids inserted into request paths when the settings give none.
        /// </summary>
        private const string DEFAULT_APP_ID_ROLE_MANAGER = "YOUR_APP_ID";
        private const string DEFAULT_APP_ID_NOTIFICATION_MANAGER = "YOUR_APP_ID";

        /// <summary>
        /// One client per service, created once and reused for every request; their default headers
        /// are rewritten whenever the token changes.
        /// </summary>
        private static HttpClient _httpClientRoleManager;
        private static HttpClient _httpClientNotificationManager;

        /// <summary>
        /// The clients are built before the handler is subscribed, so the handler always finds them
        /// set when it rewrites their headers.
        /// </summary>
        static DigitalManager()
        {
            createHttpClients();

            EkipConnect.Properties.Settings.Default.PropertyChanged += appSettingsChanged;
        }

        /// <summary>
        /// Raised only after the property collection JSON has been saved, with a null sender.
        /// </summary>
        public static event EventHandler PropertyCollectionChanged;

        /// <summary>
        /// These getters read the settings on each access, so the paths built below follow settings
        /// changes, while the base addresses stay fixed once the clients exist.
        /// </summary>
        private static string baseAddressRoleManager => Settings.DigitalManager.AppSettings.Default.BaseAddressRoleManager.GetDefaultIfNullOrEmpty(DEFAULT_BASE_ADDRESS_ROLE_MANAGER);
        private static string apiVersionRoleManager => Settings.DigitalManager.AppSettings.Default.ApiVersionRoleManager.GetDefaultIfNullOrEmpty(DEFAULT_API_VERSION_ROLE_MANAGER);
        private static string appIdRoleManager => Settings.DigitalManager.AppSettings.Default.AppIdRoleManager.GetDefaultIfNullOrEmpty(DEFAULT_APP_ID_ROLE_MANAGER);

        private static string baseAddressNotificationManager => Settings.DigitalManager.AppSettings.Default.BaseAddressNotificationManager.GetDefaultIfNullOrEmpty(DEFAULT_BASE_ADDRESS_NOTIFICATION_MANAGER);
        private static string apiVersionNotificationManager => Settings.DigitalManager.AppSettings.Default.ApiVersionNotificationManager.GetDefaultIfNullOrEmpty(DEFAULT_API_VERSION_NOTIFICATION_MANAGER);
        private static string appIdNotificationManager => Settings.DigitalManager.AppSettings.Default.AppIdNotificationManager.GetDefaultIfNullOrEmpty(DEFAULT_APP_ID_NOTIFICATION_MANAGER);

        /// <summary>
        /// Read on each call, so rebuilding the headers always picks up the token currently stored.
        /// </summary>
        private static string token => EkipConnect.Properties.Settings.Default.AuthenticationJwtToken;

        public static string Certificate => "RoleManagerCertificate.cer";

        /// <summary>
        /// Each read parses the stored JSON again and returns a new object, so keeping the result
        /// avoids repeated parsing.
        /// </summary>
        public static DeviceFamilyCollection DeviceFamilies => getDeviceFamilyCollectionFromJson();

        public static PropertyInfoCollection Properties => getPropertyCollectionFromJson();

        public static UserInfo UserInfo => getUserInfoFromJson();

        /// <summary>
        /// Empty JSON and unparseable JSON both give null, so callers cannot tell a missing cache
        /// from a bad one.
        /// </summary>
        private static DeviceFamilyCollection getDeviceFamilyCollectionFromJson()
        {
            var json = EkipConnect.Properties.Settings.Default.DeviceFamilyCollectionJson;

            try
            {
                if (string.IsNullOrEmpty(json))
                    return null;
                return JsonConvert.DeserializeObject<DeviceFamilyCollection>(json);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Follows the same rule: empty or failing JSON gives null.
        /// </summary>
        private static PropertyInfoCollection getPropertyCollectionFromJson()
        {
            var json = EkipConnect.Properties.Settings.Default.PropertyCollectionJson;

            try
            {
                if (string.IsNullOrEmpty(json))
                    return null;
                return JsonConvert.DeserializeObject<PropertyInfoCollection>(json);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Follows the same null-on-empty-or-error rule for the stored user profile.
        /// </summary>
        private static UserInfo getUserInfoFromJson()
        {
            var json = EkipConnect.Properties.Settings.Default.UserInfoJson;

            try
            {
                if (string.IsNullOrEmpty(json))
                    return null;
                return JsonConvert.DeserializeObject<UserInfo>(json);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Base addresses are fixed here, then both clients get headers built from the current
        /// token.
        /// </summary>
        private static void createHttpClients()
        {
            _httpClientRoleManager = new HttpClient();
            _httpClientRoleManager.BaseAddress = new Uri(baseAddressRoleManager);

            _httpClientNotificationManager = new HttpClient();
            _httpClientNotificationManager.BaseAddress = new Uri(baseAddressNotificationManager);

            setAllClientstHeaders();
        }

        private static void setAllClientstHeaders()
        {
            setHeaders(_httpClientRoleManager, token);
            setHeaders(_httpClientNotificationManager, token);
        }

        /// <summary>
        /// Clearing first drops any old Authorization header, so a null token leaves only the
        /// version header. An empty token is not null and still produces an Authorization value of
        /// "Bearer " with nothing after it.
        /// </summary>
        private static void setHeaders(HttpClient httpClient, string token)
        {
            httpClient.DefaultRequestHeaders.Clear();

            if (token != null)
            {
                // TryAddWithoutValidation adds the value as given, without header format checks.
                httpClient.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", $"Bearer {token}");
            }

            httpClient.DefaultRequestHeaders.TryAddWithoutValidation("x-app-version", getAppVersion());
        }

        /// <summary>
        /// Builds the x-app-version value from the running assembly's file version info: a product
        /// name N and a version V give "N-V".
        /// </summary>
        private static string getAppVersion()
        {
            var executingAssemblyLocation = Assembly.GetExecutingAssembly().Location;
            var info = FileVersionInfo.GetVersionInfo(executingAssemblyLocation);

            var name = info.ProductName;
            var version = info.ProductVersion;

            return $"{name}-{version}";
        }

        /// <summary>
        /// Each save method writes a single setting and then persists all settings together.
        /// </summary>
        private static void saveUserRoleCollectionJson(string json)
        {
            EkipConnect.Properties.Settings.Default.UserRoleCollectionJson = json;
            EkipConnect.Properties.Settings.Default.Save();
        }

        private static void saveLocalViewToken(string token)
        {
            EkipConnect.Properties.Settings.Default.LocalViewToken = token;
            EkipConnect.Properties.Settings.Default.Save();
        }

        private static void saveRoleCollectionJson(string json)
        {
            EkipConnect.Properties.Settings.Default.RoleCollectionJson = json;
            EkipConnect.Properties.Settings.Default.Save();
        }

        private static void saveUserPermissionCollectionJson(string json)
        {
            EkipConnect.Properties.Settings.Default.UserPermissionCollectionJson = json;
            EkipConnect.Properties.Settings.Default.Save();
        }

        private static void saveNotificationCollectionJson(string json)
        {
            EkipConnect.Properties.Settings.Default.NotificationCollectionJson = json;
            EkipConnect.Properties.Settings.Default.Save();
        }

        private static void saveDeviceFamilyCollectionJson(string json)
        {
            EkipConnect.Properties.Settings.Default.DeviceFamilyCollectionJson = json;
            EkipConnect.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The only save that raises an event, and it does so after persisting, so handlers read
        /// the new JSON through Properties.
        /// </summary>
        private static void savePropertyCollectionJson(string json)
        {
            EkipConnect.Properties.Settings.Default.PropertyCollectionJson = json;
            EkipConnect.Properties.Settings.Default.Save();
            PropertyCollectionChanged?.Invoke(null, EventArgs.Empty);
        }

        private static void saveUserInfoJson(string json)
        {
            EkipConnect.Properties.Settings.Default.UserInfoJson = json;
            EkipConnect.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Only the token setting triggers work. The refresh and clear steps save other settings,
        /// which raise this event under other names and so do not re-enter the branch.
        /// </summary>
        private static async void appSettingsChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "AuthenticationJwtToken")
            {
                // Headers are reapplied for any token; a non-empty token refetches everything, an
                // empty or null token clears the cached user data instead.
                setAllClientstHeaders();
                if (!string.IsNullOrEmpty(EkipConnect.Properties.Settings.Default.AuthenticationJwtToken))
                {
                    await TryRefreshAll().ConfigureAwait(false);
                    return;
                }
                ClearAll();
            }
        }

        public static async Task<bool> TryGetRoleCollection()
        {
            try
            {
                // OR-ing adds TLS 1.2 to the process-wide protocol set and keeps any protocols
                // already enabled; every request method does this before sending.
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;

                // The machine fingerprint is sent as the nonce, and Trim removes leading and
                // trailing whitespace from the joined hardware values.
                var uri = $@"{apiVersionRoleManager}/applications/{appIdRoleManager}/roles?nonce={MachineIdentity.MachineId.Trim()}&sign=true";
                // The relative path is resolved against the client's BaseAddress. The prefix has
                // no leading slash, so it lands under the base path when that path ends in a
                // slash, as the defaults do.
                var response = await _httpClientRoleManager.GetAsync(uri).ConfigureAwait(false);
                // Only a success response body replaces the cached JSON; any other status returns
                // false and keeps the cache.
                if (!response.IsSuccessStatusCode)
                    return false;
                var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                saveRoleCollectionJson(content);

                return true;
            }
            catch
            {
                // Network errors, timeouts and failures while reading the body all end here as
                // false.
                return false;
            }
        }

        public static async Task<bool> TryGetUserRoleCollection()
        {
            try
            {
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;

                var uri = $@"{apiVersionRoleManager}/applications/{appIdRoleManager}/currentUser/roles?nonce={MachineIdentity.MachineId.Trim()}&sign=true";
                var response = await _httpClientRoleManager.GetAsync(uri).ConfigureAwait(false);
                if (!response.IsSuccessStatusCode)
                    return false;
                var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                saveUserRoleCollectionJson(content);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The raw response body is stored as the local view token without any parsing.
        /// </summary>
        public static async Task<bool> TryGetLocalViewToken()
        {
            try
            {
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;

                var uri = $@"{apiVersionRoleManager}/localView/token?nonce={MachineIdentity.MachineId.Trim()}&sign=true";
                var response = await _httpClientRoleManager.GetAsync(uri).ConfigureAwait(false);
                if (!response.IsSuccessStatusCode)
                    return false;
                var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                saveLocalViewToken(content);

                return true;
            }
            catch
            {
                return false;
            }
        }

        public static async Task<bool> TryGetUserPermissionCollection()
        {
            try
            {
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;

                var uri = $@"{apiVersionRoleManager}/applications/{appIdRoleManager}/currentUser/permissionsNew?nonce={MachineIdentity.MachineId.Trim()}&sign=true";
                var response = await _httpClientRoleManager.GetAsync(uri).ConfigureAwait(false);
                if (!response.IsSuccessStatusCode)
                    return false;
                var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                saveUserPermissionCollectionJson(content);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Uses the notification client and adds no nonce or sign parameters, unlike the role
        /// manager reads.
        /// </summary>
        public static async Task<bool> TryGetNotificationCollection()
        {
            try
            {
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;

                var uri = $@"{apiVersionNotificationManager}/notifications/applications/{appIdNotificationManager}";
                var response = await _httpClientNotificationManager.GetAsync(uri).ConfigureAwait(false);
                if (!response.IsSuccessStatusCode)
                    return false;
                var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                saveNotificationCollectionJson(content);

                return true;
            }
            catch
            {
                return false;
            }
        }

        public static async Task<bool> TryGetDeviceFamilyCollection()
        {
            try
            {
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;

                var uri = $@"{apiVersionRoleManager}/devicefamilies?nonce={MachineIdentity.MachineId.Trim()}&sign=true";
                var response = await _httpClientRoleManager.GetAsync(uri).ConfigureAwait(false);
                if (!response.IsSuccessStatusCode)
                    return false;
                var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                saveDeviceFamilyCollectionJson(content);

                return true;
            }
            catch
            {
                return false;
            }
        }

        public static async Task<bool> TryGetPropertyCollection()
        {
            try
            {
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;

                // Asks only for requestable properties, with their possible values; saving this
                // JSON also raises PropertyCollectionChanged.
                var uri = $@"{apiVersionRoleManager}/applications/{appIdRoleManager}/properties/?onlyRequestable=true&getPossibleValues=true&nonce={MachineIdentity.MachineId.Trim()}&sign=true";
                var response = await _httpClientRoleManager.GetAsync(uri).ConfigureAwait(false);
                if (!response.IsSuccessStatusCode)
                    return false;
                var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                savePropertyCollectionJson(content);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Posts the body as UTF-8 JSON and reports only the status code; nothing is cached.
        /// </summary>
        public static async Task<bool> TryPostRoleRequest(string roleid, string body)
        {
            try
            {
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;

                // Unlike the renew call, this path carries no nonce or sign parameters.
                var uri = $@"{apiVersionRoleManager}/roleRequests/applications/{appIdRoleManager}/roles/{roleid}";
                var payload = new StringContent(body, System.Text.Encoding.UTF8, "application/json");
                var response = await _httpClientRoleManager.PostAsync(uri, payload).ConfigureAwait(false);

                return response.IsSuccessStatusCode;
            }
            catch
            {
                return false;
            }
        }

        public static async Task<bool> TryPostRoleRenew(string roleid, string body)
        {
            try
            {
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;

                var uri = $@"{apiVersionRoleManager}/roleRequests/applications/{appIdRoleManager}/roles/{roleid}/renew?nonce={MachineIdentity.MachineId.Trim()}&sign=true";
                var payload = new StringContent(body, System.Text.Encoding.UTF8, "application/json");
                var response = await _httpClientRoleManager.PostAsync(uri, payload).ConfigureAwait(false);

                return response.IsSuccessStatusCode;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Requests the user's properties with isRoleRequest=true; the body becomes the stored
        /// UserInfo JSON.
        /// </summary>
        public static async Task<bool> TryGetUserInfo()
        {
            try
            {
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;

                var uri = $@"{apiVersionRoleManager}/users/currentUser/properties?isRoleRequest=true";
                var response = await _httpClientRoleManager.GetAsync(uri).ConfigureAwait(false);
                if (!response.IsSuccessStatusCode)
                    return false;
                var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                saveUserInfoJson(content);

                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Every fetch still runs after an earlier one fails, because &amp;= awaits each call
        /// regardless. The result is true only if all eight succeed. For example, if the role fetch
        /// fails, result becomes false, yet the seven later calls still run and can still update
        /// their caches.
        /// </summary>
        public static async Task<bool> TryRefreshAll()
        {
            var result = true;

            try
            {
                result &= await TryGetRoleCollection().ConfigureAwait(false);
                result &= await TryGetDeviceFamilyCollection().ConfigureAwait(false);
                result &= await TryGetPropertyCollection().ConfigureAwait(false);
                result &= await TryGetLocalViewToken().ConfigureAwait(false);
                result &= await TryGetNotificationCollection().ConfigureAwait(false);
                result &= await TryGetUserRoleCollection().ConfigureAwait(false);
                result &= await TryGetUserPermissionCollection().ConfigureAwait(false);
                result &= await TryGetUserInfo().ConfigureAwait(false);
            }
            catch
            {
                result = false;
            }

            return result;
        }

        public static void ClearAll()
        {
            // Empties the four user-specific caches in one chained assignment and saves once.
            // Role, device family, property and local view data stay as stored, so
            // PropertyCollectionChanged is not raised.
            EkipConnect.Properties.Settings.Default.NotificationCollectionJson = EkipConnect.Properties.Settings.Default.UserRoleCollectionJson = EkipConnect.Properties.Settings.Default.UserPermissionCollectionJson = EkipConnect.Properties.Settings.Default.UserInfoJson = string.Empty;
            EkipConnect.Properties.Settings.Default.Save();
        }
    }
}
