/*
 * Lazily created single account for the Profiling module, with its token saved in application
 * settings as AuthenticationJwtToken. The login and logout dialogs use the authentication service
 * address from settings, and logout records the user name for telemetry first.
 */
using EkipConnect.Helpers;
using EkipConnect.Modules;
using EkipConnect.Services.Dialogs;

namespace EkipConnect.Services.Account
{
    public sealed class EkipConnectAccount : Account
    {
        private static readonly System.Lazy<EkipConnectAccount> lazy = new System.Lazy<EkipConnectAccount>();

        public static EkipConnectAccount Instance => lazy.Value;

        public override string ModuleName => "Profiling";

        public override string Token
        {
            get => Properties.Settings.Default.AuthenticationJwtToken;
            set { Properties.Settings.Default.AuthenticationJwtToken = value; Properties.Settings.Default.Save(); }
        }

        /// <summary>
        /// The trailing slash is trimmed so that appended paths get exactly one: a base of "x/"
        /// gives "x/full-logged-in" and "x/auth/logout".
        /// </summary>
        private static string baseAddress => Properties.Settings.Default.BaseAddressAuthService.TrimEnd('/');

        public bool Login()
        {
            var loginViewModel = new LoginViewModel()
            {
                StartUrl = new System.Uri(baseAddress),
                EndUrl = new System.Uri($"{baseAddress}/full-logged-in")
            };
            return login(loginViewModel);
        }

        public void Logout()
        {
            // Telemetry
            TelemetryProperties.Add("Username", UserName);

            // Username was added above while the token still exists, because logout clears it.
            var logoutViewModel = new LogoutViewModel()
            {
                LogoutUrl = $"{baseAddress}/auth/logout",
                EndHostAddress = new System.Uri("https://login.microsoftonline.com")
            };
            logout(logoutViewModel);
        }
    }
}
