/*
 * Holds a signed-in account whose whole state is a JWT, stored and loaded by the subclass's Token
 * property. User name, given name and surname are read from that token's claims on every access,
 * and the presence, expiry and logged-in flags are derived from it. The login and logout methods
 * show a dialog through DialogService and then send a telemetry event. Subclasses fill
 * TelemetryProperties before calling them; the trace methods merge those entries into the Login or
 * Logout event and then empty the dictionary, so the extra properties apply to one event only.
 */
using EkipConnect.Modules;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Telemetering;
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Services.Account
{
    public abstract class Account
    {        
        /// <summary>
        /// Set only when the login dialog does not return OK; a later successful login leaves the
        /// earlier text in place.
        /// </summary>
        private string _errorMessage;

        /// <summary>
        /// Raised with a null sender by both SetToken and ClearToken, including when a token that
        /// cannot be parsed is cleared.
        /// </summary>
        public event EventHandler AccountChanged;

        public Dictionary<string, string> TelemetryProperties { get; } = new Dictionary<string, string>();

        public abstract string Token { get; set; }

        /// <summary>
        /// Each read parses Token again; an empty token or a missing claim gives an empty string.
        /// </summary>
        public string UserName { get => getValueFromToken(Token, "email"); }
        public string Name { get => getValueFromToken(Token, "http://schemas.dravevio.com/claims/givenname"); }
        public string Surname { get => getValueFromToken(Token, "http://schemas.dravevio.com/claims/sn"); }

        public abstract string ModuleName { get; }

        /// <summary>
        /// True only if the token exists and carries an email claim.
        /// </summary>
        public bool AccountPresent => !string.IsNullOrEmpty(Token) && !string.IsNullOrEmpty(UserName);
        /// <summary>
        /// Expiry uses a one-minute margin: a token whose ValidTo is 10:00:30 UTC counts as expired
        /// from 09:59:30 UTC on. Both this flag and AccountLogged are false for an empty token.
        /// </summary>
        public bool AccountExpired => !string.IsNullOrEmpty(Token) && isTokenExpired(Token);
        public bool AccountLogged => !string.IsNullOrEmpty(Token) && !isTokenExpired(Token);
        public string ErrorMessage => _errorMessage;

        /// <summary>
        /// Returns the value of the first claim of the given type, or an empty string.
        /// </summary>
        private string getValueFromToken(string token, string claim)
        {
            if (string.IsNullOrEmpty(token))
                return string.Empty;

            string userName = string.Empty;
            try
            {
                JwtSecurityTokenHandler tokenHandler = new JwtSecurityTokenHandler();
                var jwtToken = tokenHandler.ReadJwtToken(token);
                if (jwtToken.Claims.Any(x => x.Type == claim))
                    userName = jwtToken.Claims.First(x => x.Type == claim).Value;
            }
            catch (Exception ex)
            {
                var props = new Dictionary<string, string>();
                props.Add("Module", GetType().Name);
                Telemetry.TrackException(ex, "Jwt token read failed", true, props);
                // If the token cannot be read, the exception goes to telemetry and the stored
                // token is cleared, so it is not kept.
                ClearToken();
            }

            return userName;
        }

        /// <summary>
        /// ReadToken only parses the token and does not validate its signature; only the ValidTo
        /// time is compared.
        /// </summary>
        private bool isTokenExpired(string _token) => new JwtSecurityTokenHandler().ReadToken(_token).ValidTo < DateTime.UtcNow.AddMinutes(1);
        
        private void traceLogin(bool result)
        {
            var props = new Dictionary<string, string>();
            props.Add("Module", ModuleName);
            props.Add("Result", result.ToString());
            // On success this runs after SetToken, so the event carries the new account's email;
            // after a failed login it carries whatever token was stored before.
            props.Add("Username", UserName);
            // Add throws on a duplicate key, so custom properties must not reuse Module, Result or
            // Username.
            addCustomProperties(props, TelemetryProperties);
            TelemetryProperties.Clear();
            Telemetry.TrackEvent("Login", props);
        }

        private void traceLogout(string result)
        {
            var props = new Dictionary<string, string>();
            props.Add("Module", ModuleName);
            props.Add("Result", result);
            addCustomProperties(props, TelemetryProperties);
            TelemetryProperties.Clear();
            Telemetry.TrackEvent("Logout", props);
        }

        private void addCustomProperties(Dictionary<string, string> properties, Dictionary<string, string> customProperties)
        {
            if (customProperties != null)
                foreach (var cp in customProperties)
                    properties.Add(cp.Key, cp.Value);
        }

        public void SetToken(string token)
        {
            Token = token;
            AccountChanged?.Invoke(null, EventArgs.Empty);
        }

        public void ClearToken()
        {
            Token = string.Empty;
            AccountChanged?.Invoke(null, EventArgs.Empty);
        }

        protected bool login(LoginViewModel viewModel)
        {
            bool result = false;

            // On OK the dialog's token is stored, which raises AccountChanged; otherwise the
            // dialog's message becomes ErrorMessage.
            if (DialogService.ShowDialog(DialogType.Login, viewModel) == DialogResult.OK)
            {
                SetToken(viewModel.Token);
                result = true;
            }
            else
                _errorMessage = viewModel.Message;

            traceLogin(result);
            return result;
        }

        protected void logout(LogoutViewModel viewModel)
        {
            var dialogResult = DialogService.ShowDialog(DialogType.Logout, viewModel);
            // The token is cleared whatever the dialog returns; the dialog result's name becomes
            // the Result property.
            ClearToken();
            traceLogout(dialogResult.ToString());
        }
    }
}
