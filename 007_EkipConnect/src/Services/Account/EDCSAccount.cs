/*
 * Lazily created single account for the Edcs module, with its token saved in application settings
 * as SmartVisionToken. Login opens the login dialog at the current environment's web app address,
 * with the token returned as plain text. LoginWithToken first asks SmartVisionApi whether a
 * supplied token is accepted and opens the dialog only when it is missing or rejected as
 * Unauthorized. Logout just clears the token, without a dialog or telemetry, when no token is
 * stored or the service rejects it.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Modules;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.SmartVision;
using EkipConnect.Services.Telemetering;
using System.Net;
using System.Threading.Tasks;

namespace EkipConnect.Services.Account
{
    public sealed class EdcsAccount : Account
    {
        /// <summary>
        /// Lazy&lt;T&gt; built without a factory uses the public parameterless constructor and, by
        /// default, creates one instance even when first accessed from several threads.
        /// </summary>
        private static readonly System.Lazy<EdcsAccount> lazy = new System.Lazy<EdcsAccount>();

        public static EdcsAccount Instance => lazy.Value;

        public override string ModuleName => "Edcs";

        public override string Token
        {
            get => Properties.Settings.Default.SmartVisionToken;
            // Each assignment saves the settings immediately, so the token persists across runs.
            set { Properties.Settings.Default.SmartVisionToken = value; Properties.Settings.Default.Save(); }
        }

        public bool Login(string area)
        {            
            // Telemetry            
            TelemetryProperties.Add("Environment", EnvironmentManager.Environment.ToString());
            TelemetryProperties.Add("Area", area);

            // StartUrl and EndUrl share this base address, so both follow the current environment.
            var baseAddr = EnvironmentManager.GetWebAppBaseAddress();

            var loginViewModel = new LoginViewModel()
            {
                StartUrl = new System.Uri($"{baseAddr}/auth/ekipconnect/"),
                EndUrl = new System.Uri($"{baseAddr}/auth/ekipconnect/success"),
                IsTokenPlainText = true
            };
            return login(loginViewModel);
        }

        public async Task Logout(string area)
        {                        
            // An empty token or an Unauthorized reply ends here; any other status code, such as OK
            // or a server error, continues to the logout dialog.
            if (string.IsNullOrEmpty(Token) || await SmartVisionApi.CheckToken(Token).ConfigureAwait(true) == HttpStatusCode.Unauthorized)
            {
                ClearToken();
                return;
            }

            // Telemetry            
            TelemetryProperties.Add("Environment", EnvironmentManager.Environment.ToString());
            TelemetryProperties.Add("Area", area);
            // Captured before logout clears the token, after which UserName would be empty.
            TelemetryProperties.Add("Username", UserName);

            var baseAddr = EnvironmentManager.GetWebAppBaseAddress();

            var logoutViewModel = new LogoutViewModel()
            {
                LogoutUrl = $"{baseAddr}/auth/ekipconnect/logout",
                EndHostAddress = new System.Uri("https://login.microsoftonline.com")
            };
            logout(logoutViewModel);
        }

        /// <summary>
        /// The checked token is not stored by this method. An empty token goes straight to the
        /// login dialog.
        /// </summary>
        public async Task<bool> LoginWithToken(string token, string area)
        {
            if (string.IsNullOrEmpty(token))
                return Login(area);

            var smartVisionResult = await SmartVisionApi.CheckToken(token).ConfigureAwait(true);
            // OK and Forbidden both count as logged in. Unauthorized falls back to the dialog, and
            // any other code, for example 500, returns false without a dialog.
            switch (smartVisionResult)
            {
                case HttpStatusCode.Unauthorized:
                    return Login(area);
                case HttpStatusCode.OK:
                case HttpStatusCode.Forbidden:
                    return true;
                default: return false;
            }
        }
    }
}
