using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using EkipConnect.Models;
using EkipConnect.Services.Account;
using EkipConnect.Services.Logging;

namespace EkipConnect.Services.SmartVision
{
    /// <summary>
    /// The cloud service behind provisioning and maintenance records, at
    /// EnvironmentManager.GetApiDeviceBaseAddress(), signed in through EdcsAccount. Only the
    /// sign-in state and the token check are here; the plant, device and maintenance calls are not
    /// written yet.
    /// </summary>
    public static partial class SmartVisionApi
    {
        static SmartVisionApi()
        {
            EdcsAccount.Instance.AccountChanged += (s, e) => LoggedChanged?.Invoke(null, EventArgs.Empty);
        }

        public static event EventHandler LoggedChanged;

        public static string Token => EdcsAccount.Instance.Token;

        public static bool Logged => EdcsAccount.Instance.AccountLogged;

        public static string Username => EdcsAccount.Instance.UserName;

        /// <summary>
        /// What went wrong in the last call that failed.
        /// </summary>
        public static string ErrorDescription { get; private set; }

        public static bool IsSuccessStatusCode(HttpStatusCode statusCode)
        {
            return (int)statusCode >= 200 && (int)statusCode <= 299;
        }

        /// <summary>
        /// Asks an application of the service for its information at endpoint, a full address or
        /// one under the service's; only the status tells whether it answers.
        /// </summary>
        public static Task<HttpStatusCode> GetAppInfo(string endpoint)
        {
            return send(HttpMethod.Get, endpoint, null, null);
        }

        /// <summary>
        /// Asks the service for the user's plants with the token: OK for a valid token,
        /// Unauthorized for one the service refuses.
        /// </summary>
        public static async Task<HttpStatusCode> CheckToken(string token)
        {
            try
            {
                using (var client = new HttpClient { BaseAddress = new Uri(EnvironmentManager.GetApiDeviceBaseAddress().TrimEnd('/') + "/") })
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                    using (var response = await client.GetAsync("plants").ConfigureAwait(false))
                    {
                        ErrorDescription = response.IsSuccessStatusCode ? null : response.ReasonPhrase;
                        return response.StatusCode;
                    }
                }
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException)
            {
                ErrorDescription = ex.Message;
                Log.Warning(ex.Message, LogSender.EDCS);
                return HttpStatusCode.ServiceUnavailable;
            }
        }
    }
}
