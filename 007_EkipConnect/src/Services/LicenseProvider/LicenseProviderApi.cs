/*
 * Static client for a feature-subscription web service at the role manager base address, keeping
 * one shared in-memory list of subscriptions. Each request builds its own HttpClient carrying a
 * bearer token read from settings, sets Status to Updating, and in its finally block records a
 * telemetry trace, stamps LastUpdate and sets Status to Updated. GetFeatureSubscriptions replaces
 * the contents of FeatureSubscriptions. StartPoll runs it in the background once a minute until
 * StopPoll cancels and waits for that loop. Status changes are announced through StatusChanged on
 * the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Resources;
using EkipConnect.Services.Logging;
using EkipConnect.Services.SmartVision;
using EkipConnect.Services.Telemetering;
using Microsoft.ApplicationInsights.DataContracts;
using Newtonsoft.Json;

namespace EkipConnect.Services.LicenseProvider
    {
    public static class LicenseProviderApi
        {
        private static Type T;

        private const int POLL_PERIOD = 60000; // (1 minuto)

        private static LicenseProviderApiStatus _status;

        private static Task taskPoll = null;

        private static CancellationTokenSource _ctsPoll;

        /// <summary>
        /// Read from application settings on every access, so a changed token is used from the next
        /// request on.
        /// </summary>
        private static string _token => EkipConnect.Properties.Settings.Default.AuthenticationJwtToken;
        
        /// <summary>
        /// The instance is created once in the static constructor and never replaced; refreshes
        /// change only its contents.
        /// </summary>
        public static FeatureSubscriptionCollection FeatureSubscriptions { get; }

        public static LicenseProviderApiStatus Status
            {
            get => _status;
            private set
                {
                // StatusChanged fires only on a real change, so Updated followed by Updated raises
                // one event. The captured value is posted, not the field, which may change again
                // before the UI thread runs the handler.
                if (_status != value)
                    {
                    _status = value;
                    ThreadHelper.SendOrPostToUiThread(() => StatusChanged?.Invoke(null, value));
                    }
                }
            }
        
        /// <summary>
        /// Local time of the end of the last request, set whether that request succeeded or failed.
        /// </summary>
        public static DateTime LastUpdate { get; private set; }

        static LicenseProviderApi()
            {
            T = typeof(LicenseProviderApi);
            FeatureSubscriptions = new FeatureSubscriptionCollection();
            }
        
        public static async Task<bool> GetFeatureSubscriptions()
            {
            string ret = string.Empty;
            string requestUri = string.Empty;
            HttpResponseMessage response = null;

            try
                {
                // A call made while Status is Updating returns false without sending a request.
                if (Status == LicenseProviderApiStatus.Updating)
                    {
                    return false;
                    }

                Status = LicenseProviderApiStatus.Updating;

                using (var httpClient = CreateHttpClient())
                    {
                    // The collection is empty, so it renders as an empty string and the request
                    // URI ends in a bare "?".
                    var queryString = HttpUtility.ParseQueryString(string.Empty);

                    // Adds TLS 1.2 to the process-wide protocol set before the request; the
                    // bitwise OR keeps protocols already enabled.
                    ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
                    requestUri = $"api/FeatureSubscription/tokens?{queryString}";
                    // The relative URI is resolved against the BaseAddress set in
                    // CreateHttpClient.
                    response = await httpClient.GetAsync(new Uri(requestUri, UriKind.Relative)).ConfigureAwait(false);

                    if (response.IsSuccessStatusCode)
                        {
                        ret = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                        FeatureSubscription[] featureSubscriptions = JsonConvert.DeserializeObject<FeatureSubscription[]>(ret);
                        // Keeps one entry per RedeemCode, the last one in server order, then sorts
                        // by Status and then FeatureId. For example, [A(status 1), B(status 0),
                        // A(status 0)] becomes [B(0), A(0)] because the second A replaces the
                        // first.
                        featureSubscriptions = featureSubscriptions?
                            .GroupBy(fs => fs.RedeemCode)
                            .Select(g => g.LastOrDefault())
                            .OrderBy(f => f.Status).ThenBy(o => o.FeatureId).ToArray();

                        Console.WriteLine($"featureSubscriptions {featureSubscriptions.Count()}.");
                        Console.WriteLine($"json {ret}.");

                        // Clear followed by AddRange replaces the shared list in place, so holders
                        // of the same collection see the new contents.
                        FeatureSubscriptions.Clear();
                        FeatureSubscriptions.AddRange(featureSubscriptions);
                        }
                    else
                        {
                        // A non-success response empties the list rather than keeping stale
                        // subscriptions.
                        FeatureSubscriptions?.Clear();
                        }
                    }

                return response.IsSuccessStatusCode;
                }
            catch (Exception ex)
                {
                Log.Error(ex.Message, LogSender.Marketplace);
                return false;
                }
            finally
                {
                // Runs on success, failure and exception; ret stays empty if no body was read, and
                // StatusCode is null when no response arrived.
                Telemetry.TrackTrace("Get Feature Subscription", new Dictionary<string, string>
                    {
                    { "FeatureSubscriptions", ret },
                    { "RequestUri", requestUri },
                    { "StatusCode", response?.StatusCode.ToString() }
                    }, SeverityLevel.Information);

                LastUpdate = DateTime.Now;
                Status = LicenseProviderApiStatus.Updated;
                }
            }

        /// <summary>
        /// Posts with no body to transfer the given redeem code. The status code is returned only
        /// on success; any other outcome is logged and rethrown to the caller.
        /// </summary>
        public static async Task<HttpStatusCode> TransferRedeemCode(string redeemCode)
            {
            HttpStatusCode ret;
            HttpResponseMessage response = null;

            try
                {
                Status = LicenseProviderApiStatus.Updating;

                string queryString = $"api/FeatureSubscription/tokens/{redeemCode}/transfer";

                using (var httpClient = CreateHttpClient())
                    {
                    response = await httpClient.PostAsync(queryString, null).ConfigureAwait(false);
                    }

                ret = response.StatusCode;

                if (!SmartVisionApi.IsSuccessStatusCode(ret))
                    {
                    // The error body is read as a MessageResponse, and its message and the status
                    // code go into the exception's Data so callers can show them.
                    MessageResponse r = await response.Content.ReadAsAsync<MessageResponse>().ConfigureAwait(false);
                    throw new HttpRequestException { Data = { { "StatusCode", ret }, { "Message", r?.message } } };
                    }
                }
            catch (HttpRequestException ex)
                {
                Log.Error(ex.Message, LogSender.Marketplace);
                throw;
                }
            catch (Exception ex)
                {
                Log.Error(ex.Message, LogSender.Marketplace);
                throw;
                }
            finally
                {
                Telemetry.TrackTrace("Lock Feature Subscription", new Dictionary<string, string>
                    {
                    { "RedeemCode", redeemCode },
                    { "StatusCode", response?.StatusCode.ToString() }
                    }, SeverityLevel.Information);

                LastUpdate = DateTime.Now;
                Status = LicenseProviderApiStatus.Updated;
                }

            return ret;
            }

        /// <summary>
        /// Serializes the whole subscription to JSON and PUTs it under its RedeemCode. Returns the
        /// response's success flag, or false if any exception was thrown.
        /// </summary>
        public static async Task<bool> PutFeatureSubscription(FeatureSubscription subscription)
            {
            HttpResponseMessage response = null;
            string json = string.Empty;

            try
                {
                Status = LicenseProviderApiStatus.Updating;

                json = JsonConvert.SerializeObject(subscription);

                using (var content = new StringContent(json, Encoding.UTF8, "application/json"))
                    {
                    string requestUri = $"api/FeatureSubscription/tokens/{subscription?.RedeemCode}";

                    using (var httpClient = CreateHttpClient())
                        {
                        response = await httpClient.PutAsync(new Uri(requestUri, UriKind.Relative), content).ConfigureAwait(false);
                        }

                    return response.IsSuccessStatusCode;
                    }
                }
            catch (Exception ex)
                {
                Log.Error(ex.Message, LogSender.Marketplace);
                return false;
                }
            finally
                {
                Telemetry.TrackTrace("Put Feature Subscription", new Dictionary<string, string>
                    {
                    { "FeatureSubscription", json },
                    { "StatusCode", response?.StatusCode.ToString() }
                    }, SeverityLevel.Information);

                LastUpdate = DateTime.Now;
                Status = LicenseProviderApiStatus.Updated;
                }
            }
        
         /// <summary>
         /// Starts at most one loop; while taskPoll is set, further calls do nothing. The token
         /// given to Task.Run only stops the loop from starting if it is already cancelled.
         /// </summary>
         public static void StartPoll()
            {
            try
                {
                if (taskPoll == null)
                    {
                    _ctsPoll = new CancellationTokenSource();
                    taskPoll = Task.Run(() => Poll(), _ctsPoll.Token);
                    }
                }
            catch (Exception ex)
                {
                Log.Error(ex.Message, LogSender.Marketplace);
                throw;
                }
            }

        public static void StopPoll()
            {
            if (taskPoll != null)
                {
                // Cancels first, so the Task.Delay in Poll ends at once instead of after the full
                // period.
                _ctsPoll.Cancel();
                try
                    {
                    taskPoll.Wait();
                    }
                catch (AggregateException ex)
                    {
                    // Cancellation from Task.Delay surfaces here wrapped as a
                    // TaskCanceledException and is expected on every stop.
                    if (ex?.InnerException is TaskCanceledException)
                        {
                        // ignore this task canceled exception
                        }
                    else
                        {
                        Log.Error(ex.Message, LogSender.Marketplace);
                        }
                    }
                finally
                    {
                    // Clearing taskPoll lets a later StartPoll create a new loop with a fresh
                    // token source.
                    _ctsPoll.Dispose();
                    taskPoll = null;
                    }
                }
            }

        /// <summary>
        /// Fetches, checks for cancellation, then waits POLL_PERIOD milliseconds. A stop requested
        /// during a fetch lets that fetch finish. The fetch result is ignored, so failures do not
        /// end the loop.
        /// </summary>
        private async static Task Poll()
            {
            while (true)
                {
                await GetFeatureSubscriptions().ConfigureAwait(false);

                _ctsPoll.Token.ThrowIfCancellationRequested();
                await Task.Delay(POLL_PERIOD, _ctsPoll.Token).ConfigureAwait(false);
                }
            }

        /// <summary>
        /// Creates a new client for every request with the current base address and token; callers
        /// own it and dispose it with using.
        /// </summary>
        private static HttpClient CreateHttpClient()
            {     
            var url = EnvironmentManager.GetRoleManagerBaseAddress();

            var httpClient = new HttpClient { BaseAddress = new Uri(url) };
            SetAuthenticationHeader(httpClient, _token);

            return httpClient;
            }

        private static void SetAuthenticationHeader(HttpClient httpClient, string token)
            {
            // Clearing first guarantees a single Authorization header. A null token sends the
            // request without one, and TryAddWithoutValidation skips header format checks on the
            // token.
            httpClient.DefaultRequestHeaders.Clear();

            if (token != null)
                {
                httpClient.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", "Bearer " + token);
                }
            }

        /// <summary>
        /// Raised with a null sender and the new status as the argument, always through the UI
        /// thread helper.
        /// </summary>
        public static event EventHandler<LicenseProviderApiStatus> StatusChanged;

        }
    }
