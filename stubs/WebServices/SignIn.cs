// Stand-in for the sign-in sites behind Services/Account: EkipConnectAccount's (start page "/",
// end page "/full-logged-in", sign-out "/auth/logout") and EdcsAccount's on the cloud web app
// ("/smartvision/auth/ekipconnect/", ".../success", ".../logout"). The start page asks for the user
// name and password the stand-in was started with; on a match it sends the browser to the end page
// with a JWT (in the query, in a cookie, and as the end page's plain-text body). The token carries
// the claims Account reads (email, given name, surname) and expires after --token-minutes.
using System;
using System.Collections.Concurrent;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Net;
using System.Security.Claims;
using System.Security.Cryptography;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.IdentityModel.Tokens;

namespace WebServices
{
    /// <summary>
    /// Issues and checks the JWTs of this run: HMAC-SHA256 with a key made at start, so tokens of an
    /// earlier run are refused. A signed-out token is refused until it expires.
    /// </summary>
    public sealed class Tokens
    {
        public const string EkipConnectAudience = "ekipconnect";
        public const string SmartVisionAudience = "smartvision";
        public const string LocalViewAudience = "localview";
        private const string Issuer = "webservices-stand-in";

        private readonly Options _options;
        private readonly SymmetricSecurityKey _key = new SymmetricSecurityKey(RandomNumberGenerator.GetBytes(32));
        private readonly ConcurrentDictionary<string, bool> _revoked = new ConcurrentDictionary<string, bool>();

        public Tokens(Options options)
        {
            _options = options;
        }

        public string Issue(string audience)
        {
            var claims = new[]
            {
                new Claim("sub", _options.User),
                new Claim("email", _options.User),
                new Claim("http://schemas.dravevio.com/claims/givenname", _options.Name),
                new Claim("http://schemas.dravevio.com/claims/sn", _options.Surname),
            };
            var now = DateTime.UtcNow;
            var token = new JwtSecurityToken(Issuer, audience, claims, now, now.AddMinutes(_options.TokenMinutes),
                new SigningCredentials(_key, SecurityAlgorithms.HmacSha256));
            return new JwtSecurityTokenHandler().WriteToken(token);
        }

        /// <summary>
        /// The user name (email claim) of a token this run issued for the audience, still valid and
        /// not signed out; otherwise null.
        /// </summary>
        public string Check(string token, string audience)
        {
            if (string.IsNullOrWhiteSpace(token) || _revoked.ContainsKey(token))
                return null;
            try
            {
                new JwtSecurityTokenHandler().ValidateToken(token, new TokenValidationParameters
                {
                    ValidIssuer = Issuer,
                    ValidAudience = audience,
                    IssuerSigningKey = _key,
                    ClockSkew = TimeSpan.Zero,
                }, out SecurityToken validated);
                return ((JwtSecurityToken)validated).Claims.FirstOrDefault(c => c.Type == "email")?.Value;
            }
            catch (Exception ex) when (ex is SecurityTokenException || ex is ArgumentException)
            {
                return null;
            }
        }

        public void Revoke(string token)
        {
            if (!string.IsNullOrEmpty(token))
                _revoked[token] = true;
        }

        public static string Bearer(HttpRequest request)
        {
            string header = request.Headers.Authorization.ToString();
            return header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? header.Substring(7).Trim() : null;
        }
    }

    public static class SignIn
    {
        private const string Cookie = "token";

        public static void Map(WebApplication app, Options options, Tokens tokens)
        {
            mapSite(app, options, tokens, "/", "/full-logged-in", "/auth/logout", Tokens.EkipConnectAudience);
            mapSite(app, options, tokens, "/smartvision/auth/ekipconnect/", "/smartvision/auth/ekipconnect/success",
                "/smartvision/auth/ekipconnect/logout", Tokens.SmartVisionAudience);
        }

        private static void mapSite(WebApplication app, Options options, Tokens tokens, string start, string end, string logout, string audience)
        {
            app.MapGet(start, () => Results.Content(form(start, null), "text/html"));

            app.MapPost(start, async (HttpContext context) =>
            {
                var form = await context.Request.ReadFormAsync();
                bool match = string.Equals(form["username"], options.User, StringComparison.OrdinalIgnoreCase)
                             && string.Equals(form["password"], options.Password, StringComparison.Ordinal);
                if (!match)
                    return Results.Content(SignIn.form(start, "Wrong user name or password."), "text/html", null, StatusCodes.Status401Unauthorized);

                string token = tokens.Issue(audience);
                context.Response.Cookies.Append(Cookie, token, new CookieOptions { Path = "/", HttpOnly = true });
                return Results.Redirect($"{end}?token={Uri.EscapeDataString(token)}");
            });

            app.MapGet(end, (HttpContext context) =>
            {
                string token = context.Request.Query["token"].FirstOrDefault() ?? context.Request.Cookies[Cookie];
                return tokens.Check(token, audience) == null
                    ? Results.Text("Not signed in.", "text/plain", null, StatusCodes.Status401Unauthorized)
                    : Results.Text(token, "text/plain");
            });

            app.MapGet(logout, (HttpContext context) =>
            {
                tokens.Revoke(context.Request.Cookies[Cookie]);
                tokens.Revoke(Tokens.Bearer(context.Request));
                context.Response.Cookies.Delete(Cookie, new CookieOptions { Path = "/" });
                return Results.Content("<html><body><p>Signed out.</p></body></html>", "text/html");
            });
        }

        private static string form(string action, string error)
        {
            string message = error == null ? "" : $"<p style=\"color:red\">{WebUtility.HtmlEncode(error)}</p>";
            return "<html><body><h3>Sign in</h3>" + message +
                   $"<form method=\"post\" action=\"{action}\">" +
                   "<p>User name <input name=\"username\"></p>" +
                   "<p>Password <input name=\"password\" type=\"password\"></p>" +
                   "<p><input type=\"submit\" value=\"Sign in\"></p></form></body></html>";
        }
    }
}
